namespace RealEstate.Shared.Exceptions;

/// <summary>
/// Thrown when attempting to edit payment plans for a property whose Settlement Date falls in a closed royalties month.
/// </summary>
public class ClosedRoyaltiesMonthException : InvalidOperationException
{
    /// <summary>
    /// Derives from InvalidOperationException, so catch blocks for that type also catch this.
    /// </summary>
    public ClosedRoyaltiesMonthException(string message) : base(message) { }
}
