namespace RealEstate.Shared.APIResponseModels.Contact;

/// <summary>Preview of a contact merge: fields the source fills in, values found in both contacts, and tags to add.</summary>
public class MergeContactsPreviewResponse
{
    public long TargetContactId { get; set; }
    public long SourceContactId { get; set; }
    public List<string> MissingFields { get; set; } = [];
    public List<string> Duplicates { get; set; } = [];
    public List<string> TagsToAdd { get; set; } = [];
}
