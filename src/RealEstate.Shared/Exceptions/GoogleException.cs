/*
 * An exception type with the three standard constructors, each forwarding to Exception.
 */
namespace RealEstate.Shared.Exceptions;

public class GoogleException : Exception
{
    public GoogleException() : base() { }
    public GoogleException(string message) : base(message) { }
    public GoogleException(string message, Exception innerException) : base(message, innerException) { }
}
