using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Development;
using RealEstate.Shared.APIResponseModels.Development;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>Gestão administrativa de developments (imóveis em promoção imobiliária).</summary>
public interface IDevelopmentAdminServiceApi
{
    /// <summary>GET — lista todos os developments (publicados e em rascunho) com resumo de unidades.</summary>
    Task<List<DevelopmentAdminListResponse>> GetAdminListAsync();

    /// <summary>GET — obtém o detalhe completo de um development para edição.</summary>
    Task<DevelopmentAdminDetailResponse?> GetAdminByIdAsync(int id);

    /// <summary>POST — cria um novo development.</summary>
    Task<DevelopmentAdminDetailResponse?> CreateAsync(CreateDevelopmentRequest request);

    /// <summary>PUT — atualiza os dados base e portal do development.</summary>
    Task<DevelopmentAdminDetailResponse?> UpdateAsync(int id, UpdateDevelopmentRequest request);

    /// <summary>DELETE — apaga o development.</summary>
    Task DeleteAsync(int id);

    /// <summary>GET — lista as unidades de um desenvolvimento.</summary>
    Task<List<DevelopmentUnitAdminResponse>> GetUnitsAsync(int developmentId);

    /// <summary>PUT — atualiza uma unidade existente.</summary>
    Task<DevelopmentUnitAdminResponse?> UpdateUnitAsync(int unitId, UpdateDevelopmentUnitRequest request);

    /// <summary>DELETE — apaga uma unidade.</summary>
    Task DeleteUnitAsync(int unitId);

    /// <summary>POST — cria múltiplas unidades de uma vez.</summary>
    Task<BulkCreateUnitsResult?> BulkCreateUnitsAsync(int developmentId, BulkCreateUnitsRequest request);

    /// <summary>POST — edição em bloco de várias unidades.</summary>
    Task<List<DevelopmentUnitAdminResponse>> BulkUpdateUnitsAsync(BulkUpdateDevelopmentUnitsRequest request);

    /// <summary>POST — analisa Excel específico Idealista sem gravar.</summary>
    Task<ImportIdealistaPreviewResponse> ImportIdealistaPreviewAsync(int developmentId, Stream fileStream, string fileName);

    /// <summary>POST — atualiza a ordem de exibição de uma ou mais unidades (drag-and-drop).</summary>
    Task ReorderUnitsAsync(int developmentId, ReorderUnitsRequest request);

    /// <summary>GET — lista as tipologias de um desenvolvimento.</summary>
    Task<List<DevelopmentTypologyResponse>> GetTypologiesAsync(int developmentId);

    /// <summary>POST — cria uma nova tipologia.</summary>
    Task<DevelopmentTypologyResponse?> CreateTypologyAsync(int developmentId, CreateDevelopmentTypologyRequest request);

    /// <summary>PUT — atualiza uma tipologia existente.</summary>
    Task<DevelopmentTypologyResponse?> UpdateTypologyAsync(int typologyId, UpdateDevelopmentTypologyRequest request);

    /// <summary>DELETE — apaga uma tipologia.</summary>
    Task DeleteTypologyAsync(int typologyId);

    /// <summary>POST — gera unidades a partir de uma tipologia.</summary>
    Task<List<DevelopmentUnitAdminResponse>?> GenerateUnitsFromTypologyAsync(int developmentId, int typologyId, GenerateUnitsFromTypologyRequest request);

    /// <summary>PUT — guarda o modelo de parking do precário e regenera as unidades de estacionamento.</summary>
    Task UpdateParkingAsync(int developmentId, UpdateDevelopmentParkingRequest request);

    /// <summary>GET — lista resumida de developments publicados para o dropdown de localização em screenings.</summary>
    Task<List<DevelopmentAdminListResponse>> GetPublishedListForDropdownAsync();

    /// <summary>POST — gera contratos de venda em rascunho para um desenvolvimento.</summary>
    Task<GenerateContractsResponse?> GenerateContractsAsync(int developmentId, GenerateContractsRequest request);

    /// <summary>GET — cards de resumo global: canais + developments ativos por fase de vida.</summary>
    Task<List<DevelopmentSummaryCard>> GetSummaryCardsAsync();
}
