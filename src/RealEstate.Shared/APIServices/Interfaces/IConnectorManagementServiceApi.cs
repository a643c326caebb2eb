using RealEstate.Shared.APIRequestModels.Connector;
using RealEstate.Shared.APIResponseModels.Connector;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// Interface para operações de gestão de connectors através da API remota
/// </summary>
public interface IConnectorManagementServiceApi
{
    /// <summary>
    /// Obtém todos os connectors disponíveis no sistema
    /// </summary>
    /// <returns>Lista de connectors</returns>
    Task<List<ConnectorResponse>> GetAllConnectorsAsync();

    /// <summary>
    /// Ativa ou desativa um connector (atualiza campo IS_ACTIVE)
    /// </summary>
    /// <param name="request">Dados do connector a ser atualizado</param>
    /// <returns>Task</returns>
    Task ToggleConnectorActiveAsync(ToggleConnectorActiveRequest request);

    /// <summary>
    /// Obtém as associações de connectors de uma agência específica
    /// </summary>
    /// <param name="agencyId">ID da agência</param>
    /// <returns>Lista de associações de connectors</returns>
    Task<List<ConnectorAssociationResponse>> GetAgencyConnectorAssociationsAsync(int agencyId);

    /// <summary>
    /// Associa um connector a uma agência
    /// </summary>
    /// <param name="request">Dados da associação a ser criada</param>
    /// <returns>Task</returns>
    Task AssociateAgencyConnectorAsync(AssociateAgencyConnectorRequest request);
    
    /// <summary>
    /// Remove a associação entre um connector e uma agência
    /// </summary>
    /// <param name="request">Dados da desassociação a ser removida</param>
    /// <returns>Task</returns>
    Task<bool> DisassociateAgencyConnectorAsync(DisassociateAgencyConnectorRequest request);

    /// <summary>
    /// Atualiza diretamente o IS_INITIAL_CONNECTOR de uma associação, sem a validação BR03.
    /// Usado pelo staff para seleções pontuais (ex.: registo de agência). 
    /// </summary>
    /// <param name="request">Dados com os campos a atualizar</param>
    /// <returns>Task</returns>
    Task UpdateInitialConnectorStatusAsync(UpdateInitialConnectorStatusRequest request);

    /// <summary>
    /// Obtém os connectors de uma agência com informação detalhada de cada associação
    /// </summary>
    /// <param name="agencyId">ID da agência</param>
    /// <returns>Lista de connectors associados à agência</returns>
    Task<List<AgencyConnectorResponse>> GetConnectorsByAgencyAsync(int agencyId);

    /// <summary>
    /// Sincroniza manualmente os connectors de uma agência para obter propriedades imediatamente
    /// </summary>
    /// <param name="request">Dados com o ID da agência e connectorsIds seleccionados para sincronizar</param>
    /// <returns>Response com as propriedades sincronizadas</returns>
    Task<SyncAgencyConnectorResponse> SyncAgencyConnectorAsync(SyncAgencyConnectorRequest request);

    /// <summary>
    /// Ativa propriedades a partir de um execution_id específico dos AGENCY_CONNECTORs
    /// </summary>
    /// <param name="request">Request contendo o execution_id e agencyId para ativar as propriedades</param>
    /// <returns>Response contendo o resultado da ativação</returns>
    Task<ActivateConnectorPropertiesResponse> ActivateConnectorPropertiesAsync(ActivateConnectorPropertiesRequest request);
}
