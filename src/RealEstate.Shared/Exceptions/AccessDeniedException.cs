/*
 * An exception for denied access, with the three standard Exception constructors forwarding to the
 * base class.
 */
namespace RealEstate.Shared.Exceptions;

public class AccessDeniedException : Exception
{
    public AccessDeniedException() : base() { }
    public AccessDeniedException(string message) : base(message) { }
    public AccessDeniedException(string message, Exception innerException) : base(message, innerException) { }
}
