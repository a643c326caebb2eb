namespace RealEstate.Shared.Constants;

/// <summary>
/// Student-friendly phase # for lists / kanban. 1 Contracted, 2 With bank, 3 Commitment approved,
/// 4 Reservation contract, 5 FCR Contract, 6 Settlement of deed, 7 Deed, 8 Closed payment(s),
/// 9 Approved, 10 Declined, 11 File transferred.
/// </summary>
public static class CreditoPhaseOrder
{
    /// <summary>
    /// Holds status ids in display order. A status's index in the array is its sort key, e.g. 9
    /// sorts second, ahead of 3.
    /// </summary>
    private static readonly int[] _order =
    {
        1,
        9,
        3,
        4,
        5,
        6,
        10,
        11,
        7,
        8
    };

    public static IReadOnlyList<int> ByStatusId => _order;

    public static int SortKey(int statusId)
    {
        var i = Array.IndexOf(_order, statusId);
        // Unlisted ids, e.g. 2, sort last via int.MaxValue.
        return i < 0 ? int.MaxValue : i;
    }
}
