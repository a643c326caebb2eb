/*
 * Writes objects as indented JSON with System.Text.Json and reads JSON text with Newtonsoft
 * JObject. Each reader first calls IsJsonValid and then parses again. Input it rejects makes the
 * readers return false, null or the input itself instead of throwing.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace RealEstate.Shared.Helpers
{
    public static class JsonUtility
    {
        public static string SerializeToInspect<T>(T objectToSerialize, JsonNamingPolicy? namingPolicy = null)
        {
            // Both branches drop properties that hold their type's default value (null, 0, false)
            // and indent the output; with a null policy the declared property names are kept.
            var options = namingPolicy == null
                ? new JsonSerializerOptions
                {
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                    WriteIndented = true,
                }
                : new JsonSerializerOptions
                {
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                    WriteIndented = true,
                    PropertyNamingPolicy = namingPolicy,
                };

            return JsonSerializer.Serialize(objectToSerialize, options);
        }

        public static bool ValueExistsInRootField(string jsonString, string targetField, string expectedFieldValue)
        {
            if (string.IsNullOrEmpty(jsonString) || !IsJsonValid(jsonString))
            {
                return false;
            }

            var json = JObject.Parse(jsonString);
            var fieldValue = json[targetField];
            // The field name must match exactly, but the value comparison ignores case. An absent
            // field yields null, so it matches only a null expected value.
            return string.Equals(fieldValue?.ToString(), expectedFieldValue, StringComparison.OrdinalIgnoreCase);
        }

        public static string? ExtractRootFieldFromJson(string jsonString, string targetField)
        {
            if (string.IsNullOrEmpty(jsonString) || !IsJsonValid(jsonString))
            {
                return null;
            }

            var root = JObject.Parse(jsonString);
            var fieldValue = root[targetField];
            // An absent field returns the whole input string rather than null; a nested object
            // comes back as indented JSON text.
            return fieldValue?.ToString() ?? jsonString;
        }

        public static bool IsJsonValid(string jsonString)
        {
            try
            {
                JObject.Parse(jsonString);
                return true;
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return false;
            }
        }

        public static string? GuessErrorMessage(string input)
        {
            if (!IsJsonValid(input))
            {
                return input;
            }

            var parsed = JObject.Parse(input);
            // Falls back to the unchanged input when there is no root "message" field.
            return parsed["message"]?.ToString() ?? input;
        }
    }
}
