using RealEstate.Shared.APIRequestModels.Contact;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Contact;
using System.IO;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>Interface para operações de Contact através da API remota</summary>
public interface IContactServiceApi
{
    /// <summary>Busca todos os contatos com paginação e pesquisa</summary>
    Task<ListPagedResponse<ContactListResponse>> GetAllContactsAsync(int skip, int take, ContactSearchRequest search);
    /// <summary>Exporta contactos (mesmos filtros que a listagem, sem paginação; limite no servidor) para ficheiro .xlsx</summary>
    Task<string> ExportToExcel(ContactSearchRequest search);

    /// <summary>Busca todos os contatos para preencher ComboBox</summary>
    Task<List<ContactListForComboBoxResponse>> GetAllContactsForComboBoxAsync();

    /// <summary>Busca todos os contatos regulares (owners e non-owners) para preencher o dropdown de proprietário em criação de crédito</summary>
    Task<List<ContactListForComboBoxResponse>> GetContactsForCreditSearchAsync(string searchTerm);

    /// <summary>Busca contatos para dropdown em desenvolvimentos: dos consultores do utilizador (consultorUserId) ou da agência dono</summary>
    Task<List<ContactListForComboBoxResponse>> GetContactsForDevelopmentSearchAsync(string consultorUserId, string searchTerm);

    /// <summary>Busca contacts que ainda não foram associados a PROPERTY_CONTRACTS para preencher ComboBox</summary>
    Task<List<ContactListForComboBoxResponse>> GetAllContactsForComboBoxByContractPropertyIdAsync();

    /// <summary>Cria um novo contato</summary>
    Task<long> CreateContactAsync(CreateContactRequest request);

    /// <summary>Obtém um contato específico para edição</summary>
    Task<ContactEditResponse?> GetContactEditByIdAsync(long contactId);

    /// <summary>Verifica se o contato pode ser apagado</summary>
    Task<bool> CanDeleteContactAsync(long contactId);

    /// <summary>Apaga um contato por ID</summary>
    Task DeleteContactByIdAsync(long contactId);

    /// <summary>Apaga vários contactos em lote conforme seleção / critérios</summary>
    Task DeleteContactsBulkAsync(List<long> contactId);

    /// <summary>Atualiza o photo de um contato</summary>
    Task UpdateContactPhotoAsync(long contactId, UpdateContactPhotoRequest request);

    /// <summary>Atualiza um contato</summary>
    Task UpdateContactAsync(long contactId, UpdateContactRequest request);

    /// <summary>
    /// Agent access is changed through its own method and model rather than through
    /// UpdateContactAsync.
    /// </summary>
    Task AuthorizeAgentAccessAsync(long contactId, UpdateContactAgentAccess request);

    /// <summary>
    /// Favourite handling goes through a single method driven by the UpdateContactFavorite request.
    /// </summary>
    Task HandleIsFavoriteAsync(long contactId, UpdateContactFavorite request);

    /// <summary>
    /// Returns a named tuple whose two elements are both nullable. Callers must check
    /// ContactViewResponse and UserId separately rather than assume both are set together.
    /// </summary>
    Task<(ContactViewResponse? ContactViewResponse, string? UserId)> GetByIdAsync(long contactId);
    
    /// <summary>
    /// Looks the contact up by a prospect client id (int), not by the contact id (long). The result
    /// may be null.
    /// </summary>
    Task<ContactViewResponse?> GetByProspectClientIdAsync(int prospectClientId);

    /// <summary>
    /// Batch lookup over a list of contact ids. It returns ContactEmailViewResponse rows, not full
    /// contact views.
    /// </summary>
    Task<List<ContactEmailViewResponse>> GetContactsByIdsList(List<long> contactIdsList);

    /// <summary>
    /// Categoria do dia + listas presenciais / telefónica / outros (paridade com cartões por categoria, período TODOS).
    /// </summary>
    Task<ContactCategoryResponse> GetContactCategoryTotalsAsync();

    /// <summary>Atualiza anotações (CONTACT_NOTES) de um contato.</summary>
    Task SaveNoteAsync(long contactId, UpdateContactNoteRequest request);

    /// <summary>Inscreve um contacto num plano de follow up (FOLLOW_UP_CONTACT).</summary>
    Task SubscribeFollowUpPlan(long contactId, int followUpPlanId);
    
    /// <summary>Cancela a subscrição de um plano de follow up.</summary>
    Task UnsubscribeFollowUpPlan(long contactId, int followUpPlanId);

    /// <summary>Inscreve vários contactos no mesmo plano (validação + Hangfire por contacto na API).</summary>
    Task SubscribeFollowUpPlanBulk(List<long> contactIds, int followUpPlanId);

    /// <summary>Remove o plano de follow up de vários contactos (operação em lote).</summary>
    Task UnsubscribeFollowUpPlanBulk(List<long> contactIds);

    /// <summary>Lista todos os contactos com plano de follow up ativo.</summary>
    Task<List<ContactFollowUpPlanResponse>> GetAllContactFollowUpPlans();

    /// <summary>Obtém apenas o plano de follow up de um contacto específico.</summary>
    Task<List<ContactFollowUpPlanResponse>> GetAllFollowUpPlansByContactId(long contactId);

    /// <summary>Follow up de hoje e atrasados — alimenta o sininho de notificações.</summary>
    Task<List<ContactFollowUpPlanResponse>> GetFollowUpAlerts();

    /// <summary>Contador de alertas (follow up de hoje e atrasados).</summary>
    Task<int> GetFollowUpCountAlerts();

    /// <summary>Marca um follow up como concluído e passa para o próximo.</summary>
    Task ContactFollowUpDone(int contactFollowUpPlanId);

    /// <summary>Remove o follow up da inscrição sem o marcar como feito (lembrar mais tarde).</summary>
    Task ContactFollowUpRemove(int contactFollowUpPlanId);

    /// <summary>Busca o script (assunto e corpo HTML) do follow up com os placeholders já expandidos.</summary>
    Task<RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts.ScriptTextMergeResponse> GetFollowUpScript(int contactFollowUpPlanId);

    /// <summary>Altera a categoria de um contacto (conversão lead → prospeto).</summary>
    Task ChangeCategoryAsync(long contactId, int contactCategoryTypeId);

    /// <summary>Subcategorias de utilização da PROPERTY em nome do contacto (sub-dropdown Infos).</summary>
    Task<List<ContactCategorySubTypeResponse>> GetContactCategorySubTypesAsync(long contactId);

    /// <summary>Preview: analisa o Excel sem gravar nada (mapeamento + linhas + duplicados)</summary>
    Task<ImportContactsPreviewResponse> ImportContactsPreviewAsync(Stream fileStream, string fileName, string contentType);

    /// <summary>Faz o import definitivo dos contactos onde todas as rows válidas</summary>
    Task<int> ImportContactsAsync(ImportContactsRequest importData);

    /// <summary>Lista os erros encontrados durante os import de contactos</summary>
    Task<List<ContactImportsErrorResponse>> GetContactImportErrorByIdAsync(int contactImportId);

    /// <summary>Lista os Contact Imports com paginação</summary>
    Task<ListPagedResponse<ContactImportsResponse>> GetAllContactImportsAsync(int skip, int take);

    /// <summary>Obtém um Contact Import por id</summary>
    Task<ContactImportsResponse?> GetContactImportByIdAsync(int contactImportId);

    /// <summary>Obtém contatos que fazem aniversário na data especificada (mês e dia)</summary>
    Task<List<ContactViewResponse>> GetContactsByBirthdayAsync(DateTime birthday);

    /// <summary>Obtém a lista de propriedades de um contacto com base no tipo de negócio</summary>
    Task<List<ContactPropertiesListResponse>> GetContactPropertiesListByIdAsync(long contactId, int[] businessTypeId);

    /// <summary>Obtém a lista de compradores potenciais de um contacto</summary>
    Task<List<ContactBuyersListResponse>> GetContactBuyersListByIdAsync(long contactId, int[] businessTypeId);

    /// <summary>Obtém o resumo RGPD de um contacto</summary>
    Task<ContactRgpdResponse?> GetContactRgpdConsentAsync(long contactId);

    /// <summary>Actualiza o consentimento RGPD de um contacto</summary>
    Task UpdateContactRgpdConsentAsync(long contactId, ContactRgpdRequest request);

    /// <summary>Tags distintas existentes (para o filtro da listagem de contactos).</summary>
    Task<List<string>> GetAllContactsTagsAsync();

    /// <summary>Adiciona uma tag a vários contactos em lote.</summary>
    Task BulkAddContactTagAsync(List<long> contactIds, string tag);

    /// <summary>Valida se um plano de follow up pode ser atribuído aos contactos indicados (emails obrigatórios).</summary>
    Task<FollowUpPlanAssignmentValidationResponse> ValidateFollowUpPlanAssignmentAsync(List<long> contactIds, int followUpPlanId);

    /// <summary>Actualiza os canais de contacto de um contacto (sem recomputar categoria RGPD). Devolve tupla (sucesso, erro).</summary>
    Task<(bool success, string? errorMessage)> PatchContactChannelsAsync(long contactId, PatchContactChannelsRequest request);

    /// <summary>Fusão de contactos em duas fases (cada fase numa transação separada na API).</summary>
    Task MergeContactsAsync(MergeContactsRequest request);

    /// <summary>Pré-visualização da fusão de contactos (campos em falta, duplicados entre fontes e tags a adicionar).</summary>
    Task<MergeContactsPreviewResponse> GetMergeContactsPreviewAsync(MergeContactsRequest request);
}
