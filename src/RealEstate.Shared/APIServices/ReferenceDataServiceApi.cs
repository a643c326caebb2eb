/*
 * Fetches fixed lists of lookup values, plus one postal code record, from a web API over HTTP.
 * Each public method follows the same path: it builds a relative route under api/referencedata,
 * issues one GET through the shared HttpClient and returns the JSON body deserialized with the web
 * defaults of System.Net.Http.Json. The injected client is the only state, so calls do not depend
 * on each other and may run in any order. Nothing is cached, so each call costs a network round
 * trip.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIResponseModels.ReferenceData;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
	/// <summary>
	/// Each interface method maps one to one onto a server route. Adding a lookup list means adding
	/// a method whose route string and generic response type both agree with what that route
	/// returns.
	/// </summary>
	public class ReferenceDataServiceApi : IReferenceDataServiceApi
	{
		/// <summary>
		/// The client is used but never disposed here, so its lifetime belongs to whoever supplies
		/// it. Its BaseAddress must be set, because every route below is relative and HttpClient
		/// throws InvalidOperationException for a relative URI without one.
		/// </summary>
		private readonly HttpClient _http;

		/// <summary>
		/// The client is stored as given, with no null check, so a null argument only surfaces as a
		/// NullReferenceException on the first request.
		/// </summary>
		public ReferenceDataServiceApi(HttpClient http)
		{
			_http = http;
		}

		public async Task<List<RefAgencyTypesResponse>> GetRefAgencyTypesAsync()
		{
			// The route has no leading slash, so it is resolved relative to the base address path.
			// With a base path of /app/ the request goes to /app/api/referencedata/RefAgencyTypes,
			// while a base path of /app without the trailing slash resolves to
			// /api/referencedata/RefAgencyTypes.
			var url = "api/referencedata/RefAgencyTypes";
			// A non-success status throws HttpRequestException, and a body that does not fit the
			// list type throws JsonException; neither is caught here, so callers receive these
			// failures directly. An empty JSON array yields an empty list.
			var response = await _http.GetFromJsonAsync<List<RefAgencyTypesResponse>>(url);
			// The null-forgiving operator only silences the compiler and adds no runtime check. A
			// body of literal null is therefore handed back as null despite the non-nullable
			// return type, and the same holds for every method below.
			return response!;
		}

		public async Task<List<RefBusinessTypesResponse>> GetRefBusinessTypesAsync()
		{
			var url = "api/referencedata/RefBusinessTypes";
			var response = await _http.GetFromJsonAsync<List<RefBusinessTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefCadastralValueTypesResponse>> GetRefCadastralValueTypesAsync()
		{
			var url = "api/referencedata/RefCadastralValueTypes";
			var response = await _http.GetFromJsonAsync<List<RefCadastralValueTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContactAffinityTypesResponse>> GetRefContactAffinityTypesAsync()
		{
			var url = "api/referencedata/RefContactAffinityTypes";
			var response = await _http.GetFromJsonAsync<List<RefContactAffinityTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContactCategoryTypesResponse>> GetRefContactCategoryTypesAsync()
		{
			var url = "api/referencedata/RefContactCategoryTypes";
			var response = await _http.GetFromJsonAsync<List<RefContactCategoryTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContactInterestTypesResponse>> GetRefContactInterestTypesAsync()
		{
			var url = "api/referencedata/RefContactInterestTypes";
			var response = await _http.GetFromJsonAsync<List<RefContactInterestTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContactSourceTypesResponse>> GetRefContactSourceTypesAsync()
		{
			var url = "api/referencedata/RefContactSourceTypes";
			var response = await _http.GetFromJsonAsync<List<RefContactSourceTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContactTypesResponse>> GetRefContactTypesAsync()
		{
			var url = "api/referencedata/RefContactTypes";
			var response = await _http.GetFromJsonAsync<List<RefContactTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContractSigneeTypesResponse>> GetRefContractSigneeTypesAsync()
		{
			var url = "api/referencedata/RefContractSigneeTypes";
			var response = await _http.GetFromJsonAsync<List<RefContractSigneeTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContractStatusTypesResponse>> GetRefContractStatusTypesAsync()
		{
			var url = "api/referencedata/RefContractStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefContractStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefContractTypesResponse>> GetRefContractTypesAsync()
		{
			var url = "api/referencedata/RefContractTypes";
			var response = await _http.GetFromJsonAsync<List<RefContractTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefEnergyCertificateEmissionTypesResponse>> GetRefEnergyCertificateEmissionTypesAsync()
		{
			var url = "api/referencedata/RefEnergyCertificateEmissionTypes";
			var response = await _http.GetFromJsonAsync<List<RefEnergyCertificateEmissionTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefEnergyCertificateRatingTypesResponse>> GetRefEnergyCertificateRatingTypesAsync()
		{
			var url = "api/referencedata/RefEnergyCertificateRatingTypes";
			var response = await _http.GetFromJsonAsync<List<RefEnergyCertificateRatingTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefFeatureTypesResponse>> GetRefFeatureTypesAsync()
		{
			var url = "api/referencedata/RefFeatureTypes";
			var response = await _http.GetFromJsonAsync<List<RefFeatureTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefGenderTypesResponse>> GetRefGenderTypesAsync()
		{
			var url = "api/referencedata/RefGenderTypes";
			var response = await _http.GetFromJsonAsync<List<RefGenderTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefHeatingTypesResponse>> GetRefHeatingTypesAsync()
		{
			var url = "api/referencedata/RefHeatingTypes";
			var response = await _http.GetFromJsonAsync<List<RefHeatingTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefIdentificationDocumentTypesResponse>> GetRefIdentificationDocumentTypesAsync()
		{
			var url = "api/referencedata/RefIdentificationDocumentTypes";
			var response = await _http.GetFromJsonAsync<List<RefIdentificationDocumentTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefKitchenStatusTypesResponse>> GetRefKitchenStatusTypesAsync()
		{
			var url = "api/referencedata/RefKitchenStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefKitchenStatusTypesResponse>>(url);
			return response!;
		}

		/// <summary>
		/// The route and method name end in KnowsUsByTypes while the element type is
		/// RefKnowsUsByResponse. Each is used exactly as written, so renaming one does not carry
		/// over to the others.
		/// </summary>
		public async Task<List<RefKnowsUsByResponse>> GetRefKnowsUsByTypesAsync()
		{
			var url = "api/referencedata/RefKnowsUsByTypes";
			var response = await _http.GetFromJsonAsync<List<RefKnowsUsByResponse>>(url);
			return response!;
		}

		public async Task<List<RefLeadSourceTypesResponse>> GetRefLeadSourceTypesAsync()
		{
			var url = "api/referencedata/RefLeadSourceTypes";
			var response = await _http.GetFromJsonAsync<List<RefLeadSourceTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefLeadStatusTypesResponse>> GetRefLeadStatusTypesAsync()
		{
			var url = "api/referencedata/RefLeadStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefLeadStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefLeadTypesResponse>> GetRefLeadTypesAsync()
		{
			var url = "api/referencedata/RefLeadTypes";
			var response = await _http.GetFromJsonAsync<List<RefLeadTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefMaritalStatusTypesResponse>> GetRefMaritalStatusTypesAsync()
		{
			var url = "api/referencedata/RefMaritalStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefMaritalStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefOrientationTypesResponse>> GetRefOrientationTypesAsync()
		{
			var url = "api/referencedata/RefOrientationTypes";
			var response = await _http.GetFromJsonAsync<List<RefOrientationTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPhotoPlaceTypesResponse>> GetRefPhotoPlaceTypesAsync()
		{
			var url = "api/referencedata/RefPhotoPlaceTypes";
			var response = await _http.GetFromJsonAsync<List<RefPhotoPlaceTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPropertyCategoryTypesResponse>> GetRefPropertyCategoryTypesAsync()
		{
			var url = "api/referencedata/RefPropertyCategoryTypes";
			var response = await _http.GetFromJsonAsync<List<RefPropertyCategoryTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPropertyConditionTypesResponse>> GetRefPropertyConditionTypesAsync()
		{
			var url = "api/referencedata/RefPropertyConditionTypes";
			var response = await _http.GetFromJsonAsync<List<RefPropertyConditionTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPropertyLocationTypesResponse>> GetRefPropertyLocationTypesAsync()
		{
			var url = "api/referencedata/RefPropertyLocationTypes";
			var response = await _http.GetFromJsonAsync<List<RefPropertyLocationTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPropertySubTypesResponse>> GetRefPropertySubTypesAsync()
		{
			var url = "api/referencedata/RefPropertySubTypes";
			var response = await _http.GetFromJsonAsync<List<RefPropertySubTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPropertyTypesResponse>> GetRefPropertyTypesAsync()
		{
			var url = "api/referencedata/RefPropertyTypes";
			var response = await _http.GetFromJsonAsync<List<RefPropertyTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefProspectStatusTypesResponse>> GetRefProspectStatusTypesAsync()
		{
			var url = "api/referencedata/RefProspectStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefProspectStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefLeadTriageStatusTypesResponse>> GetRefLeadTriageStatusTypesAsync()
		{
			var url = "api/referencedata/RefLeadTriageStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefLeadTriageStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefPublishStatusTypesResponse>> GetRefPublishStatusTypesAsync()
		{
			var url = "api/referencedata/RefPublishStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefPublishStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefTransactionStatusTypesResponse>> GetRefTransactionStatusTypesAsync()
		{
			var url = "api/referencedata/RefTransactionStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefTransactionStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<CountriesResponse>> GetCountriesAsync()
		{
			var url = "api/referencedata/Countries";
			var response = await _http.GetFromJsonAsync<List<CountriesResponse>>(url);
			return response!;
		}

		public async Task<List<RefJobStatusTypesResponse>> GetRefJobStatusTypesAsync()
		{
			var url = "api/referencedata/RefJobStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefJobStatusTypesResponse>>(url);
			return response!;
		}

		public async Task<List<RefProfessionTypesResponse>> GetRefProfessionTypesAsync()
		{
			var url = "api/referencedata/RefProfessionTypes";
			var response = await _http.GetFromJsonAsync<List<RefProfessionTypesResponse>>(url);

			return response!;
		}

		/// <summary>
		/// This is the only method that takes an argument, and the only one that returns a single
		/// PostalCodesResponse instead of a list.
		/// </summary>
		public async Task<PostalCodesResponse> GetPostalCodeParentAsync(string postalCode)
		{
			// The code is interpolated into the path without escaping, so callers must pass a
			// plain value. A slash or question mark inside it would change the route or start a
			// query string, and an empty string yields a route ending in GetPostalCodeParent/.
			var url = $"api/referencedata/GetPostalCodeParent/{postalCode}";
			// For a code the server does not recognise, the caller gets whatever the server
			// answers: a non-success status throws HttpRequestException, and a success with a null
			// body returns null.
			var response = await _http.GetFromJsonAsync<PostalCodesResponse>(url);

			return response!;
		}

		/// <summary>
		/// The municipalities, provinces, zones and communities lists are each fetched whole in a
		/// single call. No filter parameter is sent, so the server alone decides the content, and
		/// any narrowing by area falls to the caller.
		/// </summary>
		public async Task<List<MunicipalitiesResponse>> GetMunicipalitiesAsync()
		{
			var url = "api/referencedata/Municipalities";
			var response = await _http.GetFromJsonAsync<List<MunicipalitiesResponse>>(url);

			return response!;
		}

		public async Task<List<ProvincesResponse>> GetProvincesAsync()
		{
			var url = "api/referencedata/Provinces";
			var response = await _http.GetFromJsonAsync<List<ProvincesResponse>>(url);

			return response!;
		}

		public async Task<List<ZonesResponse>> GetZonesAsync()
		{
			var url = "api/referencedata/Zones";
			var response = await _http.GetFromJsonAsync<List<ZonesResponse>>(url);

			return response!;
		}

		public async Task<List<CommunitiesResponse>> GetCommunitiesAsync()
		{
			var url = "api/referencedata/Communities";
			var response = await _http.GetFromJsonAsync<List<CommunitiesResponse>>(url);

			return response!;
		}

		public async Task<List<RefDoorTypesResponse>> GetRefDoorTypesAsync()
		{
			var url = "api/referencedata/RefDoorTypes";
			var response = await _http.GetFromJsonAsync<List<RefDoorTypesResponse>>(url);

			return response!;
		}

		public async Task<List<RefLanguageTypesResponse>> GetRefLanguageTypesAsync()
		{
			var url = "api/referencedata/RefLanguageTypes";
			var response = await _http.GetFromJsonAsync<List<RefLanguageTypesResponse>>(url);

			return response!;
		}

		/// <summary>
		/// As with every list method here, each call sends a fresh request. A caller that shows
		/// this list repeatedly pays one round trip per call unless it keeps the returned list
		/// itself.
		/// </summary>
		public async Task<List<RefPropertyVisitStatusTypesResponse>> GetRefPropertyVisitStatusTypesAsync()
		{
			var url = "api/referencedata/RefPropertyVisitStatusTypes";
			var response = await _http.GetFromJsonAsync<List<RefPropertyVisitStatusTypesResponse>>(url);

			return response!;
		}
	}
}
