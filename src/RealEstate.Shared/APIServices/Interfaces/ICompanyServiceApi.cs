using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Company;
using RealEstate.Shared.APIResponseModels.Company;
using RealEstate.Shared.APIResponseModels.CompanyGroup;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>Interface para operações de Company através da API remota</summary>
public interface ICompanyServiceApi
{
    /// <summary>Obtém uma lista de todas as Companies</summary>
    Task<List<CompanyListResponse>> GetCompaniesAsync();
    /// <summary>Obtém uma lista de todos os Company Groups</summary>
    Task<List<CompanyGroupListResponse>> GetCompanyGroupsAsync();

    /// <summary>Obtém os Company Groups acessíveis ao utilizador autenticado</summary>
    Task<List<CompanyGroupListResponse>> GetCurrentUserCompanyGroupsAsync();
    
    /// <summary>Cria um novo Company</summary>
    Task<int> CreateCompanyAsync(CreateCompanyRequest request);
}
