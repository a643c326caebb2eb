/*
 * Carries the data to create an agency. Its address is nested as an UpdateAddressRequest, which is
 * why that namespace is imported.
 */
using RealEstate.Shared.APIRequestModels.Address;

namespace RealEstate.Shared.APIRequestModels.Agency;

public class CreateAgencyRequest
{
    /// <summary>
    /// Defaults to an empty string rather than null.
    /// </summary>
    public string AgencyName { get; set; } = string.Empty;
    public int CompanyId { get; set; }
    public int? AgencyTypeId { get; set; }
    public string? ContractNumberPrefix { get; set; }
    public string? AgencyEmail { get; set; }
    public string? AgencyPhoneCountryCode { get; set; }
    public string? AgencyPhone { get; set; }
    public bool IsDemo { get; set; }
    public bool WebsiteNotAllowed { get; set; }
    public DateTime? StartDate { get; set; }
    public UpdateAddressRequest? Address { get; set; }
}
