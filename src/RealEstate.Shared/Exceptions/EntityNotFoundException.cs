/*
 * An exception for an entity that was not found, with the three standard constructors forwarding
 * to Exception.
 */
namespace RealEstate.Shared.Exceptions;

public class EntityNotFoundException : Exception
{
    public EntityNotFoundException() : base() { }
    public EntityNotFoundException(string message) : base(message) { }
    public EntityNotFoundException(string message, Exception innerException) : base(message, innerException) { }
}
