/*
 * Declares asynchronous lookups for the reference lists, one method per list, and keeps no state
 * and needs no call order. Every method but GetPostalCodeParentAsync takes no arguments and
 * returns a Task of a List of its own response type from the ReferenceData models. The caller
 * therefore gets a whole list, with no filter or paging in this contract. GetPostalCodeParentAsync
 * is the only lookup driven by input, and it yields a single PostalCodesResponse rather than a
 * list.
 */
using RealEstate.Shared.APIResponseModels.ReferenceData;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IReferenceDataServiceApi
{
    Task<List<RefAgencyTypesResponse>> GetRefAgencyTypesAsync();

    Task<List<RefBusinessTypesResponse>> GetRefBusinessTypesAsync();

    Task<List<RefCadastralValueTypesResponse>> GetRefCadastralValueTypesAsync();

    Task<List<RefContactAffinityTypesResponse>> GetRefContactAffinityTypesAsync();

    Task<List<RefContactCategoryTypesResponse>> GetRefContactCategoryTypesAsync();

    Task<List<RefContactInterestTypesResponse>> GetRefContactInterestTypesAsync();

    Task<List<RefContactSourceTypesResponse>> GetRefContactSourceTypesAsync();

    Task<List<RefContactTypesResponse>> GetRefContactTypesAsync();

    Task<List<RefContractSigneeTypesResponse>> GetRefContractSigneeTypesAsync();

    Task<List<RefContractStatusTypesResponse>> GetRefContractStatusTypesAsync();

    Task<List<RefContractTypesResponse>> GetRefContractTypesAsync();

    Task<List<RefEnergyCertificateEmissionTypesResponse>> GetRefEnergyCertificateEmissionTypesAsync();

    Task<List<RefEnergyCertificateRatingTypesResponse>> GetRefEnergyCertificateRatingTypesAsync();

    Task<List<RefFeatureTypesResponse>> GetRefFeatureTypesAsync();

    Task<List<RefGenderTypesResponse>> GetRefGenderTypesAsync();

    Task<List<RefHeatingTypesResponse>> GetRefHeatingTypesAsync();

    Task<List<RefIdentificationDocumentTypesResponse>> GetRefIdentificationDocumentTypesAsync();

    Task<List<RefKitchenStatusTypesResponse>> GetRefKitchenStatusTypesAsync();

    /// <summary>
    /// Unlike its neighbours, this method returns RefKnowsUsByResponse, a type name without the
    /// Types suffix that the method name carries.
    /// </summary>
    Task<List<RefKnowsUsByResponse>> GetRefKnowsUsByTypesAsync();

    Task<List<RefLeadSourceTypesResponse>> GetRefLeadSourceTypesAsync();

    Task<List<RefLeadStatusTypesResponse>> GetRefLeadStatusTypesAsync();

    Task<List<RefLeadTypesResponse>> GetRefLeadTypesAsync();

    Task<List<RefMaritalStatusTypesResponse>> GetRefMaritalStatusTypesAsync();

    Task<List<RefOrientationTypesResponse>> GetRefOrientationTypesAsync();

    Task<List<RefPhotoPlaceTypesResponse>> GetRefPhotoPlaceTypesAsync();

    Task<List<RefPropertyCategoryTypesResponse>> GetRefPropertyCategoryTypesAsync();

    Task<List<RefPropertyConditionTypesResponse>> GetRefPropertyConditionTypesAsync();

    Task<List<RefPropertyLocationTypesResponse>> GetRefPropertyLocationTypesAsync();

    Task<List<RefPropertySubTypesResponse>> GetRefPropertySubTypesAsync();

    Task<List<RefPropertyTypesResponse>> GetRefPropertyTypesAsync();

    Task<List<RefProspectStatusTypesResponse>> GetRefProspectStatusTypesAsync();

    Task<List<RefLeadTriageStatusTypesResponse>> GetRefLeadTriageStatusTypesAsync();

    Task<List<RefPublishStatusTypesResponse>> GetRefPublishStatusTypesAsync();

    Task<List<RefTransactionStatusTypesResponse>> GetRefTransactionStatusTypesAsync();

    /// <summary>
    /// The country and geographic lists below take no parent key. A caller that needs, for example,
    /// only the municipalities of one province must filter the returned list itself.
    /// </summary>
    Task<List<CountriesResponse>> GetCountriesAsync();

    Task<List<RefJobStatusTypesResponse>> GetRefJobStatusTypesAsync();

    Task<List<RefProfessionTypesResponse>> GetRefProfessionTypesAsync();

    /// <summary>
    /// The postal code is passed as a string, so leading zeros and any separators reach the
    /// implementation exactly as the caller typed them. The result is one object, not a list.
    /// </summary>
    Task<PostalCodesResponse> GetPostalCodeParentAsync(string postalCode);

    Task<List<MunicipalitiesResponse>> GetMunicipalitiesAsync();

    Task<List<ProvincesResponse>> GetProvincesAsync();

    Task<List<ZonesResponse>> GetZonesAsync();

    Task<List<CommunitiesResponse>> GetCommunitiesAsync();

    Task<List<RefDoorTypesResponse>> GetRefDoorTypesAsync();

    Task<List<RefLanguageTypesResponse>> GetRefLanguageTypesAsync();

    Task<List<RefPropertyVisitStatusTypesResponse>> GetRefPropertyVisitStatusTypesAsync();
}
