namespace RealEstate.Shared.Enums;

/// <summary>
/// Business rules keyed by <see cref="BusinessTypeEnum"/> (<c>business_type.id</c>).
/// </summary>
public static class BusinessTypeRules
{
    /// <summary>
    /// Only these two ids count as rental. Any other id, including an unknown one, returns false.
    /// </summary>
    public static bool IsRental(int businessTypeId) =>
        businessTypeId == (int)BusinessTypeEnum.RentManage ||
        businessTypeId == (int)BusinessTypeEnum.LandingPage;
}
