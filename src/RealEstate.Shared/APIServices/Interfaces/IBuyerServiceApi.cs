using System.Collections.Generic;
using RealEstate.Shared.APIRequestModels.Buyer;
using RealEstate.Shared.APIResponseModels.Buyer;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>Interface para operações de Buyer através da API remota</summary>
public interface IBuyerServiceApi
{
    /// <summary>Cria um novo intermediário (Buyer)</summary>
    Task<int> CreateBuyerAsync(CreateBuyerRequest request);
    
    /// <summary>Obtém um buyer por ID de ProspectClient</summary>
    Task<BuyerViewResponse?> GetBuyerByProspectClientIdAsync(int prospectClientId);
    
    /// <summary>Obtém um buyer específico para edição</summary>
    Task<BuyerEditResponse?> GetBuyerEditByIdAsync(int prospectClientId);
    
    /// <summary>Atualiza um buyer</summary>
    Task<bool> UpdateBuyerAsync(int prospectClientId, UpdateBuyerRequest request);

    /// <summary>Verifica se o intermediário pode ser apagado</summary>
    Task<bool> CanDeleteProspectClientAsync(int prospectClientId);

    /// <summary>Apaga um intermediário por ID de ProspectClient</summary>
    Task DeleteProspectClientAsync(int prospectClientId);

    /// <summary>Guarda os intervenientes do contrato (Buyer) na tabela DEV_CONTACT_CLIENT_INTERVENIENTS</summary>
    Task SaveContractClientIntervenientsAsync(int prospectClientId, List<long> contactIds);

    /// <summary>Obtém os intervenientes do contrato (Buyer) da DEV_CONTACT_CLIENT_INTERVENIENTS</summary>
    Task<List<ContractClientIntervenientsResponse>> GetContractClientIntervenientsAsync(int prospectClientId);

    /// <summary>Apaga um interveniente do contrato por PROSPECT_CLIENT_ID e CONTACT_ID</summary>
    Task DeleteContractClientIntervenientAsync(int prospectClientId, long contactId);
    /// <summary>
    /// This is the reverse lookup of GetContractClientIntervenientsAsync. It starts from a contact
    /// id (long) and returns the contract client rows in which that contact appears as
    /// intervenient.
    /// </summary>
    Task<List<ContractClientIntervenientsResponse>> GetContractClientsByIntervenientAsync(long contactId);
}
