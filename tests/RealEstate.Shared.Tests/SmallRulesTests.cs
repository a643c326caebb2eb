using RealEstate.Shared.Authorization;
using RealEstate.Shared.Constants;
using RealEstate.Shared.Enums;
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>Rental business types, crédito phase order, decimal to int, capability flags.</summary>
public class SmallRulesTests
{
    [Theory]
    [InlineData(BusinessTypeEnum.RentManage, true)]
    [InlineData(BusinessTypeEnum.LandingPage, true)]
    [InlineData(BusinessTypeEnum.Sale, false)]
    [InlineData(BusinessTypeEnum.Lease, false)]
    [InlineData(BusinessTypeEnum.Tenant, false)]
    public void IsRental(BusinessTypeEnum type, bool expected) => Assert.Equal(expected, BusinessTypeRules.IsRental((int)type));

    [Fact]
    public void CreditoPhaseOrder_SortsStatusesByListPosition_UnknownLast()
    {
        // SortKey is the position in the phase list: status 1 is first and 9 second. Status 2 is
        // not listed, so it gets int.MaxValue and sorts last.
        Assert.Equal(0, CreditoPhaseOrder.SortKey(1));
        Assert.Equal(1, CreditoPhaseOrder.SortKey(9));
        Assert.Equal(int.MaxValue, CreditoPhaseOrder.SortKey(2));
        Assert.Equal(new[] { 1, 9, 3, 10, 7, 8, 2 }, new[] { 2, 8, 7, 10, 3, 9, 1 }.OrderBy(CreditoPhaseOrder.SortKey));
        Assert.Equal(10, CreditoPhaseOrder.ByStatusId.Count);
    }

    [Theory]
    [InlineData(3.9, 3)]
    [InlineData(-2.5, -2)]
    [InlineData(null, null)]
    public void ConvertNullableDecimalToInt_Truncates(double? value, int? expected)
        => Assert.Equal(expected, NumbersUtility.ConvertNullableDecimalToInt((decimal?)value));

    [Fact]
    public void TryGetFlag_ExactKeyOnly()
    {
        // Flags keeps false values too. TryGetFlag reports whether the key exists separately from
        // its value.
        var caps = new AuthorizationCapabilities { Flags = { ["show_title"] = true, ["can_export"] = false } };
        Assert.True(caps.TryGetFlag("show_title", out var shown) && shown);
        Assert.True(caps.TryGetFlag("can_export", out var export));
        Assert.False(export);
        Assert.False(caps.TryGetFlag("SHOW_TITLE", out _));   // ordinal keys
    }
}
