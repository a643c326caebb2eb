/*
 * Returns one page of Google People API Person records with its page size and the token for the
 * next page.
 */
using Google.Apis.PeopleService.v1.Data;

namespace RealEstate.Shared.APIResponseModels.Google;

public class PaginatedContactsResponse
{
    public IList<Person> Contacts { get; set; }
    public int PageSize { get; set; }
    public string NextPageToken { get; set; }
}
