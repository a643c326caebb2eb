/*
 * A value-type record pairing a cadastral value type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefCadastralValueTypesResponse(int CadastralValueTypeId, string CadastralValueTypeName);
