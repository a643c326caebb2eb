/*
 * One country reference row with phone prefix, phone format and two- and three-letter ISO codes;
 * the empty constructor adds no setup.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public class CountriesResponse
{
    public CountriesResponse() { }

    public Int32 Id { get; set; }

    public String Name { get; set; }

    public String PhonePrefix { get; set; }

    public String Isocode2 { get; set; }

    public String Isocode3 { get; set; }

    public String PhoneFormat { get; set; }
}
