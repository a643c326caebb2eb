namespace RealEstate.Shared.APIResponseModels.Contact;

/// <summary>
/// Contact record specific to combo boxes.
/// Includes OwnerName for indicating who owns the contact when accessed by another user.
/// </summary>
public class ContactListForComboBoxResponse
{
    public long ContactId { get; set; }
    /// <summary>
    /// Starts empty rather than null, so every entry has display text.
    /// </summary>
    public string FullName { get; set; } = string.Empty;
    public string? OwnerName { get; set; }
}
