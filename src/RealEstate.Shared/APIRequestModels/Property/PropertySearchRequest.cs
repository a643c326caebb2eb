/*
 * Extends SearchRequest with filters for listing properties. These cover single ids and statuses,
 * lists of ids, names and counts, date ranges, price and size bounds, connector state and
 * development membership. A nullable filter is left null when it is not used. The two connector
 * flags keep each other consistent through their setters, so setting one to true clears the other.
 */
using RealEstate.Shared.Resources;
using RealEstate.Shared.APIRequestModels.Common;
using RealEstate.Shared.Enums;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertySearchRequest : SearchRequest
{
    public string? ContractPropertyNumber { get; set; }
    public int? ProspectPropertyId { get; set; }
    public int? ProspectStatusTypeId { get; set; }

    /// <summary>
    /// Has no initializer, so it is null until assigned.
    /// </summary>
    public List<int> ProspectStatusTypeIds { get; set; }
    public int? ContractStatusTypeId { get; set; }
    public int? BusinessTypeId { get; set; }
    public DateTime? CreateStartDate { get; set; }
    public DateTime? CreateEndDate { get; set; }
    public bool? HasContractPropertyNumber { get; set; }

    /// <summary>Quando true, filtra apenas propriedades em Reforma/Renovar (onboarding)
    /// que já têm pelo menos um documento guardado na Property_Document.</summary>
    public bool? OnlyOnboardingWithDocument { get; set; }
    public int? AgencyId { get; set; }
    public string? UserId { get; set; }
    /// <summary>
    /// Each date range has separate start and end values, and either one may be null.
    /// </summary>
    public DateTime? ValueContractActivationDateStart { get; set; }
    public DateTime? ValueContractActivationDateEnd { get; set; }
    public DateTime? ConclusionDateStart { get; set; }
    public DateTime? ConclusionDateEnd { get; set; }
    public ContractActivationDateFilter? ContractActivationDateFilter { get; set; }
    public IEnumerable<int>? ContractStatusTypeIds { get; set; }
    public IEnumerable<int>? BusinessTypeIds { get; set; }
    public List<string>? ProvinceNames { get; set; }
    public string? MunicipalityName { get; set; }
    public IEnumerable<string>? PropertyConditionTypeNames { get; set; }
    public IEnumerable<string>? PropertyTypeNames { get; set; }
    public IEnumerable<string>? PropertySubTypeNames { get; set; }
    public IEnumerable<string>? FeatureTypeNames { get; set; }
    public IEnumerable<int>? BedroomCounts { get; set; }
    public IEnumerable<int>? BathroomCounts { get; set; }
    public IEnumerable<int>? ParkingSpaceCounts { get; set; }
    /// <summary>
    /// The price and size bounds are separate nullable values, so a range can be open at either
    /// end.
    /// </summary>
    public decimal? MinPrice { get; set; }
    public decimal? MaxPrice { get; set; }
    public decimal? MinSize { get; set; }
    public decimal? MaxSize { get; set; }

    /// <summary>
    /// Filtra à peides com
    /// PropertyConnectorStatus.Off,
    /// </summary>
    private bool? _hasConnectorOff;
    /// <summary>
    /// Setting this to true also sets HasConnectorWithError to false, while setting false or null
    /// leaves the other flag as it is. The setter writes the other flag's backing field directly,
    /// so the other setter is never called.
    /// </summary>
    public bool? HasConnectorOff
    {
        get => _hasConnectorOff;
        set
        {
            _hasConnectorOff = value;
            if (value == true)
                _hasConnectorWithError = false;
        }
    }

    /// <summary>
    /// Filtra à peides com
    /// PropertyConnectorStatus.On e
    /// Property.HasPropertyConnectorWithErrors = true
    /// </summary>
    private bool? _hasConnectorWithError;
    /// <summary>
    /// Mirrors HasConnectorOff: setting this to true clears HasConnectorOff. If both are set to
    /// true, the one assigned last stays true. For example, setting HasConnectorOff = true and then
    /// HasConnectorWithError = true leaves Off false and WithError true.
    /// </summary>
    public bool? HasConnectorWithError
    {
        get => _hasConnectorWithError;
        set
        {
            _hasConnectorWithError = value;
            if (value == true)
                _hasConnectorOff = false;
        }
    }

    /// <summary>
    /// The two development ids are separate values. The exclude and only flags are independent, and
    /// no setter logic links them as it does for the connector pair.
    /// </summary>
    public int? DevelopmentId { get; set; }
    public bool? ExcludeDevelopmentProperties { get; set; }
    public bool? OnlyDevelopmentProperties { get; set; }
    public int? DevelopmentFilterId { get; set; }
}
