namespace RealEstate.Shared.Resources {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up the validation messages of the request models.
    /// </summary>
    public class ErrorMessages {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ErrorMessages() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RealEstate.Shared.Resources.ErrorMessages", typeof(ErrorMessages).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all resource lookups using this strongly typed resource class.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to At least one of the fields phone or email must be filled in.
        /// </summary>
        public static string AtLeastOneFieldError {
            get {
                return ResourceManager.GetString("AtLeastOneFieldError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The description can have at most {1} characters.
        /// </summary>
        public static string DescriptionLimitCharacters {
            get {
                return ResourceManager.GetString("DescriptionLimitCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The email address is not valid.
        /// </summary>
        public static string EmailInvalid {
            get {
                return ResourceManager.GetString("EmailInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The {0} field is required.
        /// </summary>
        public static string FieldRequired {
            get {
                return ResourceManager.GetString("FieldRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The first name can have at most {1} characters.
        /// </summary>
        public static string FirstNameLimitCharacters {
            get {
                return ResourceManager.GetString("FirstNameLimitCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The first name is required.
        /// </summary>
        public static string FirstNameRequired {
            get {
                return ResourceManager.GetString("FirstNameRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The follow-up plan name can have at most {1} characters.
        /// </summary>
        public static string FollowUpPlanNameLimitCharacters {
            get {
                return ResourceManager.GetString("FollowUpPlanNameLimitCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The last name can have at most {1} characters.
        /// </summary>
        public static string LastNameLimitCharacters {
            get {
                return ResourceManager.GetString("LastNameLimitCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The {0} field can have at most {1} characters.
        /// </summary>
        public static string LimitCharacters {
            get {
                return ResourceManager.GetString("LimitCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The phone can have at most {1} characters.
        /// </summary>
        public static string PhoneLimitCharacters {
            get {
                return ResourceManager.GetString("PhoneLimitCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The subject can have at most {1} characters.
        /// </summary>
        public static string SubjectLimitCharacters {
            get {
                return ResourceManager.GetString("SubjectLimitCharacters", resourceCulture);
            }
        }
    }
}
