/*
 * Read model of an agent: ids tying it to a user and an agency, name parts and full name, contact
 * details, photo, gender type id, role, slug and website URL.
 */
namespace RealEstate.Shared.APIResponseModels.Agency;

public class AgentViewResponse
{
    public int AgentId { get; set; }
    public string? UserId { get; set; }
    public int AgencyId { get; set; }
    /// <summary>
    /// FullName arrives alongside FirstName and LastName; nothing here derives one from the others.
    /// </summary>
    public string? FullName { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Email { get; set; }
    public string? PhoneCountryCode { get; set; }
    public string? Phone { get; set; }
    public string? Photo { get; set; }
    public int? GenderTypeId { get; set; }
    public string? Role { get; set; }
    public string? Slug { get; set; }
    public string? WebsiteUrl { get; set; }
    public bool IsActive { get; set; }
}
