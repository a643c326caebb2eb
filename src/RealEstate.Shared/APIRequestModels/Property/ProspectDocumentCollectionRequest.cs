/*
 * Submits a batch of documents for one prospect property, tagged with a correlation id that the
 * client supplies.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Property;

public class ProspectDocumentCollectionRequest
{
    public int ProspectPropertyId { get; set; }

    [Required]
    public Guid ClientCorrelationId { get; set; }

    public List<ProspectDocumentItemRequest> Documents { get; set; } = new();
}

public class ProspectDocumentItemRequest
{
    /// <summary>
    /// An item may carry an existing document id, a URL, or both. Its name is required and limited
    /// to 200 characters.
    /// </summary>
    public int? PropertyDocumentId { get; set; }
    public string? DocumentUrl { get; set; }

    [Required]
    [MaxLength(200)]
    public string DocumentName { get; set; } = string.Empty;

    public int Order { get; set; }
}
