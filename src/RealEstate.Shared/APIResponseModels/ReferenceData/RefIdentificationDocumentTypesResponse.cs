/*
 * A reference data pair holding an identification document type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefIdentificationDocumentTypesResponse(
    int IdentificationDocumentTypeId,
    string IdentificationDocumentTypeName);
