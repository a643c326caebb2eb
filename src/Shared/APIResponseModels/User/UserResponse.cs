/*
 * User profile with name parts, an optional stored full name, AI and time-zone preferences, and
 * the user's agencies as a nested list that starts empty.
 */
using System;
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.User
{
    public class UserResponse
    {
        private string? _fullName;

        public string? UserId { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string FullName
        {
            // Returns the stored value when set, else joins first and last name and trims: "Ana"
            // with null gives "Ana", and both null give an empty string. Assigning null brings
            // back the fallback, while an assigned empty string is kept.
            get => _fullName ?? (FirstName + " " + LastName).Trim();
            set => _fullName = value;
        }
        public string? Photo { get; set; }
        public string? Initials { get; set; }
        public string? IdentificationDocumentNumber { get; set; }
        public bool? IsTermsAccepted { get; set; }
        public string? AicustomInstructions { get; set; }
        public string? AiresponsePreferences { get; set; }
        public string? TimeZone { get; set; }

        public List<Agency> Agencies { get; set; } = new();

        public class Agency
        {
            public int AgencyId { get; set; }
            public string? AgencyName { get; set; }
        }
    }
}
