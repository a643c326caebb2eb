// The library's example: real clients over an HttpClient pointed at the back end given as the first argument.
using System.Text.Json;
using System.Text.Json.Serialization;
using RealEstate.Shared.APIRequestModels.Contact;
using RealEstate.Shared.APIServices;

// Without an argument the client targets a loopback address on port 5080. Keep the trailing slash:
// relative request paths resolve against BaseAddress, and a base without it drops its last
// segment.
var baseAddress = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
using var http = new HttpClient { BaseAddress = new Uri(baseAddress) };
// The output is indented and leaves out null properties. All three prints use it.
var json = new JsonSerializerOptions { WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

var users = new UserServiceApi(http);
var referenceData = new ReferenceDataServiceApi(http);
var contacts = new ContactServiceApi(http);

Console.WriteLine("Current user:");
Console.WriteLine(JsonSerializer.Serialize(await users.GetUserContextAsync(), json));

Console.WriteLine("Business types:");
Console.WriteLine(JsonSerializer.Serialize(await referenceData.GetRefBusinessTypesAsync(), json));

Console.WriteLine("Contacts (first page):");
// Passes 0 and 10 with a search that sets only SearchTerm; the console label calls the result the
// first page.
Console.WriteLine(JsonSerializer.Serialize(await contacts.GetAllContactsAsync(0, 10, new ContactSearchRequest { SearchTerm = "silva" }), json));
