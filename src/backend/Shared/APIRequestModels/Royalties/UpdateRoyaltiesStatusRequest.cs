/*
 * Carries the new royalties status id and optional notes.
 */
namespace RealEstate.Shared.APIRequestModels.Royalties;

public class UpdateRoyaltiesStatusRequest
{
    public int NewStatusId { get; set; }
    public string? Notes { get; set; }
}
