// Stand-in for Google.Apis.PeopleService.v1.Data (package not served here): RealEstate.Shared only names the type.
namespace Google.Apis.PeopleService.v1.Data;

public class Person
{
}
