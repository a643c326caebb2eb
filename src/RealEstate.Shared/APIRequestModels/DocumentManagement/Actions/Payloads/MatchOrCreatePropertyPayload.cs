/*
 * Carries the data for an action that either links to an existing property or creates a new one,
 * along with its owners, agent details, contract terms, measurements and chosen features. Both
 * types are records whose properties are set once through init accessors and which compare by
 * value.
 */
namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions.Payloads;

public sealed record MatchOrCreatePropertyPayload
{
  /// <summary>
  /// Id of an existing property to match; null = create new.
  /// </summary>
  public int? ExistingPropertyId { get; init; }
  /// <summary>
  /// Unlike most fields here, this and BusinessTypeId are non-nullable, so an omitted value reads
  /// as 0 rather than null.
  /// </summary>
  public int AgencyId { get; init; }
  public string? UserId { get; init; }
  public string? UserDisplayName { get; init; }
  public string? EpsAgentName { get; init; }
  public string? EpsAgentNif { get; init; }
  /// <summary>
  /// Starts as an empty list, so readers can iterate it without a null check when no owners were
  /// set.
  /// </summary>
  public List<OwnerPayload> Owners { get; init; } = new();

  // property form fields
  public int? PropertyTypeId { get; init; }
  public int? PropertySubTypeId { get; init; }
  public string? Address { get; init; }
  public string? Municipality { get; init; }
  public string? PostalCode { get; init; }
  public string? CadastralReference { get; init; }
  public int BusinessTypeId { get; init; }
  public decimal? Price { get; init; }
  public decimal? CommissionRate { get; init; }
  public decimal? CommissionAmount { get; init; }
  public DateTime? ContractSignatureDate { get; init; }
  public int? DurationInMonths { get; init; }
  public string? ExternalContractNumber { get; init; }
  public int? DepositMonths { get; init; }
  public decimal? M2Built { get; init; }
  public decimal? M2Useful { get; init; }
  public decimal? M2Land { get; init; }
  public int? YearBuilt { get; init; }
  public int? Bedrooms { get; init; }
  public int? Bathrooms { get; init; }
  public int? ParkingSpaces { get; init; }
  public int? PropertyConditionTypeId { get; init; }
  public string? PropertyConditionText { get; init; }
  public List<PropertyFeatureSelection> SelectedFeatures { get; init; } = new();
}

public sealed record PropertyFeatureSelection
{
  public int FeatureTypeId { get; init; }
  /// <summary>
  /// Defaults to an empty string rather than null when no name is given.
  /// </summary>
  public string FeatureName { get; init; } = string.Empty;
}
