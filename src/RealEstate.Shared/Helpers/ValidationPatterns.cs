namespace RealEstate.Shared.Helpers;

/// <summary>
/// Shared validation patterns used across Admin and CRM systems.
/// </summary>
public static class ValidationPatterns
{
    /// <summary>
    /// Email validation pattern.
    /// Example: user@example.com, user.name+tag@example.co.uk
    /// </summary>
    public const string CustomEmailRegex = @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}$";
}
