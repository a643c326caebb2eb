/*
 * Accepts an email only if it is non-blank and matches local@domain with a final suffix of two or
 * more letters.
 */
using System.Text.RegularExpressions;

namespace RealEstate.Shared.Helpers;

public static class ValidationUtility
{
    public static bool IsValidEmail(string email)
    {
        // Simple manual check
        return (!string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email, @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}$"));
    }
}
