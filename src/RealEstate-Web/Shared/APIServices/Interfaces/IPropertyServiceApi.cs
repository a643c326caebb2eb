/*
 * Declares the client contract for property operations: property listings and details, contract
 * updates and commission corrections, portal connectors, scoring, featured properties, visits and
 * lead email copies. Contract and prospect operations are split into the nested
 * IContractServiceApi and IProspectServiceApi, reached through the Contract and Prospect
 * properties, so one injected instance covers all three groups. Every member is asynchronous and
 * returns a Task. Paged lists take skip and take and return ListPagedResponse. Prospect property
 * ids are int in most members but long in the cancel, reactivate and amendment calls.
 */
using RealEstate.Shared.APIRequestModels.Property;
using RealEstate.Shared.APIRequestModels.Property.Commission;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.APIRequestModels.Property.Scoring;
using RealEstate.Shared.APIRequestModels.PropertyVisit;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Property;
using RealEstate.Shared.APIResponseModels.Property.Commission;
using RealEstate.Shared.APIResponseModels.Property.Contract;
using RealEstate.Shared.APIResponseModels.Property.Prospect;
using RealEstate.Shared.APIResponseModels.PropertyVisit;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IPropertyServiceApi
{
    /// <summary>
    /// Gives access to the nested prospect operations without a separate injection.
    /// </summary>
    IProspectServiceApi Prospect { get; }
    /// <summary>
    /// Gives access to the nested contract operations.
    /// </summary>
    IContractServiceApi Contract { get; }
    
    Task<IEnumerable<PropertyListResponse>> GetAllByContactIdAsync(int contactId);

    Task<PropertyDetailViewResponse> GetPropertyDetailsByPropertyIdAsync(int id);
    /// <summary>
    /// Returns one page of the current user's properties, starting after skip rows and holding up
    /// to take rows; search is nullable, so a caller may pass null.
    /// </summary>
    Task<ListPagedResponse<PropertyListResponse>> GetAllPropertiesByCurrentUserAsync(int skip, int take, PropertySearchRequest? search);
    Task<List<DevelopmentCarteraOptionResponse>>
        GetDevelopmentsInCarteraAsync();
    Task<PropertyAdsEditResponse> GetPropertyAdEditByIdAsync(int propertyId);

    /// <summary>
    /// Keyed by prospect property id, not property id; returns a validation response rather than
    /// throwing through the signature.
    /// </summary>
    Task<ContractValidationResponse> UpdateContractAsync(int prospectPropertyId, UpdateContractRequest request);

    /// <summary>
    /// Marca/desmarca el contrato como fuera del ranking de captaciones.
    /// </summary>
    Task UpdateExcludeFromLeaderboardAsync(int prospectPropertyId, bool excludeFromLeaderboard);

    /// <summary>
    /// Corrige las condiciones del contrato VENTA del property (comisión o precio).
    /// </summary>
    Task<CorrectContractConditionsResponse> CorrectContractConditionsAsync(
        int prospectPropertyId, CorrectContractConditionsRequest request);

    /// <summary>
    /// Diagnostica las condiciones de captación del contrato sin modificar nada. Se llama en
    /// segundo plano al abrir el modal de edición del anuncio.
    /// </summary>
    Task<CommissionDiagnosisResponse?> GetCommissionDiagnosisAsync(int prospectPropertyId);

    /// <summary>
    /// Limpia de doble comisión un contrato (borradores en bloque u operación individual que
    /// sólo atañe al contrato). Con <see cref="CommissionCorrectionBatchRequest.DryRun"/>
    /// simplemente devuelve la previsualización (estimado) sin modificar nada.
    /// </summary>
    Task<CommissionCorrectionBatchPreviewResponse?> PreviewCommissionCorrectionBatchAsync(
        int prospectPropertyId, CommissionCorrectionBatchRequest batch);

    /// <summary>
    /// Aplica la corrección en bloque y devuelve el resultado con la cifra final.
    /// </summary>
    Task<CommissionCorrectionResultResponse?> ApplyCommissionCorrectionBatchAsync(
        int prospectPropertyId, CommissionCorrectionBatchRequest batch);
    /// <summary>
    /// These three take a long id, while the other contract members take int; an int id widens
    /// implicitly, so callers holding an int can still pass it.
    /// </summary>
    Task CancelContractAsync(long prospectPropertyId, CancelContractRequest request);
    Task ReactivateContractAsync(long prospectPropertyId);
    Task AddContractAmendmentAsync(long prospectPropertyId, AddContractAmendmentRequest request);
    Task<ProspectEditResponse> GetProspectPropertyEditById(int prospectPropertyId);
    /// <summary>
    /// Takes the prospect property to copy and returns an int.
    /// </summary>
    Task<int> CopyPropertyAsync(int prospectPropertyId);
    /// <summary>
    /// Takes the connector id first and the long portal ad id second; the next member adds the
    /// property id as a third argument.
    /// </summary>
    Task<bool> PropertyExistsByPortalAdsIdAsync(int connectorId, long propertyPortalAdId);
    Task UpdatePropertyWithPortalAdsIdAsync(int portalAdsConnectorId, long propertyPortalAdId, int propertyId);
    /// <summary>
    /// Sends the whole connector list for the prospect property in one call.
    /// </summary>
    Task UpdateSwitchedConnectors(int prospectPropertyId, List<PropertyConnectorResponse> propertyConnector);
    /// <summary>
    /// Keyed by property id, unlike the prospect-property-keyed contract calls above.
    /// </summary>
    Task<PropertyAdStatusResponse> GetCurrentPropertyAdStatus(int propertyId);
    Task<List<ContractPropertyNumberListForComboBoxResponse>> GetAllContractNumbersForComboBox();
    /// <summary>
    /// userId defaults to null, so the call can be made without naming a user;
    /// GetAllContractNumbersByUserAsync below requires one.
    /// </summary>
    Task<List<ContractPropertyNumberListForComboBoxResponse>> GetAllContractNumbersForComboBoxMKcenter(string? userId = null);
    Task<List<ContractPropertyNumberListForComboBoxResponse>> GetAllContractNumbersByUserAsync(string userId);
    /// <summary>
    /// Contact ids are long while the prospect property id is int; the list is sent as one batch.
    /// </summary>
    Task SaveContractIntervenientsAsync(int prospectPropertyId, List<long> contactIds);
    Task<List<ContractPropertyIntervenientResponse>> GetContractIntervenientsAsync(int prospectPropertyId);
    /// <summary>
    /// Contratos VENTA y ALQUILER en los que el contacto figura como interviniente.
    /// Lo usa el Asistente Virtual para decidir si debe cederle a Triana (conversaciones del
    /// propietario) o dejarla libre (conversaciones del propio cliente).
    /// </summary>
    Task<List<ContractPropertyIntervenientResponse>> GetContractsByIntervenientAsync(long contactId);
    Task<List<ContractPropertyListResponse>> RemindPropertySoldAnniversaryAsync();
    Task<int> CalculateScoreAsync(int propertyId, PropertyScoringProfile propertyProfile);
    /// <summary>
    /// Takes the same inputs as CalculateScoreAsync but returns a nullable breakdown instead of a
    /// plain int, so callers must handle null.
    /// </summary>
    Task<ScoreBreakdownResult?> CalculateScoreWithBreakdownAsync(int propertyId, PropertyScoringProfile propertyProfile);
    /// <summary>
    /// The nullable int return lets a caller handle a contract number that yields no prospect id.
    /// </summary>
    Task<int?> GetProspectIdByContractNumberAsync(string contractNumber);
    Task<List<PropertyConnectorResponse>> GetAllConnectorsAsync();
    Task<List<PropertyConnectorResponse>> GetConnectorsForCurrentUserAsync();

    Task<List<ContractPropertyListResponse>> GetCurrentlyFeaturedPropertiesAsync();
    /// <summary>
    /// Both filters default to null, so the call works with no arguments.
    /// </summary>
    Task<List<ContractPropertyNumberListForComboBoxResponse>> GetEligibleContractNumbersByUserAsync(decimal? minPrice = null, int? minPhotos = null);
    /// <summary>
    /// Identifies the property to remove by property id and its replacement by contract number
    /// string.
    /// </summary>
    Task ReplaceFeaturedPropertyAsync(int propertyIdToRemove, string replacementContractNumber);

    #region Visitas

    /// <summary>
    /// Visit ids are long throughout this region, while prospect property and contract client ids
    /// are int.
    /// </summary>
    Task<PropertyVisitSummaryResponse?> GetPropertySummaryAsync(int prospectPropertyId);
    Task<PropertyVisitListItemResponse?> GetPropertyVisitByIdAsync(long propertyVisitId);
    Task<List<PropertyVisitListItemResponse>> GetPropertyVisitsByProspectPropertyIdAsync(int prospectPropertyId);
    Task<List<PropertyVisitListItemResponse>> GetPropertyVisitsByContractClientIdAsync(int contractClientId);
    Task<ListPagedResponse<PropertyVisitListItemResponse>> GetPropertyVisitsListAsync(int skip, int take, PropertyVisitListSearchRequest? search);
    Task<PropertyVisitListItemResponse?> CreatePropertyVisitAsync(CreatePropertyVisitRequest request);
    Task<PropertyVisitListItemResponse?> AcceptPropertyVisitAsync(long propertyVisitId);
    Task<PropertyVisitListItemResponse?> RejectPropertyVisitAsync(long propertyVisitId);
    Task<PropertyVisitListItemResponse?> CancelPropertyVisitAsync(long propertyVisitId);
    Task<PropertyVisitListItemResponse?> CompletePropertyVisitAsync(long propertyVisitId);
    /// <summary>
    /// The parameter name marks the new date as UTC; DateTime itself does not enforce its Kind, so
    /// callers must convert first.
    /// </summary>
    Task<PropertyVisitListItemResponse?> ReprogramPropertyVisitAsync(long propertyVisitId, DateTime newDateUtc);
    /// <summary>
    /// Notes are nullable, so null can be sent.
    /// </summary>
    Task<PropertyVisitListItemResponse?> UpdatePropertyVisitNotesAsync(long propertyVisitId, string? notes);
    Task<PropertyVisitListItemResponse?> UpdatePropertyVisitFeedbackAsync(long propertyVisitId, UpdatePropertyVisitFeedbackRequest request);
    /// <summary>
    /// The file URL is nullable, so null can be sent.
    /// </summary>
    Task<PropertyVisitListItemResponse?> UpdatePropertyVisitFileUrlAsync(long propertyVisitId, string? propertyVisitFileUrl);
    Task DeletePropertyVisitAsync(long propertyVisitId);
    /// <summary>
    /// The event id is nullable, so null can be sent.
    /// </summary>
    Task UpdatePropertyVisitGoogleEventIdAsync(long propertyVisitId, string? googleEventId);

    #endregion
    Task<int> GetPropertiesWithErrorsAlertCountAsync();
    /// <summary>
    /// Keyed by contract property number string; the nullable string return covers a missing CC.
    /// </summary>
    Task<string?> GetLeadsEmailCcByContractPropertyNumberAsync(string contractPropertyNumber);
    Task UpdatePropertyLeadsEmailCcAsync(string contractPropertyNumber, string? leadsEmailCc);

    #region ContractApi
    public interface IContractServiceApi
    {
        /// <summary>
        /// Paged like GetAllPropertiesByCurrentUserAsync but without a search argument.
        /// </summary>
        Task<ListPagedResponse<PropertyListResponse>> GetAllAsync(int skip, int take);
        Task<PropertyDetailViewResponse> GetPropertyDetailsByContractIdAsync(int id);
        Task<bool> HasContractExpiredAsync(string contractPropertyNumber);
        /// <summary>
        /// Takes the same contract number as HasContractExpiredAsync but returns a structured check
        /// instead of a bool.
        /// </summary>
        Task<ExpiredContractProposalCheckResponse> GetExpiredContractProposalCheckAsync(string contractPropertyNumber);
        Task<List<ContractPropertyListResponse>> GetExpiredContractsAsync();
        Task<List<ContractPropertyListResponse>> GetContractsToExpireInTheNextWeekAsync();
    }
    #endregion

    #region Prospects
    public interface IProspectServiceApi
    {
        /// <summary>
        /// creationWithPropertyFeatures is a nullable bool defaulting to false, so null is a third
        /// possible value that callers can pass.
        /// </summary>
        Task<int> CreateAsync(CreateOrUpdateProspectRequest newOrUpdateProspectPropertyRequest, bool? creationWithPropertyFeatures = false);
        Task<ProspectEditResponse> GetForEditByIdAsync(int prospectId);
        Task<ProspectViewResponse> GetByIdAsync(int prospectId);
        /// <summary>
        /// Reuses the creation request type for updates, keyed by prospect property id.
        /// </summary>
        Task UpdateAsync(int prospectPropertyId, CreateOrUpdateProspectRequest updateRequest);
        Task DeleteAsync(int prospectId);
        Task<ListPagedResponse<PropertyListResponse>> GetAllAsync(int skip, int take);
        Task<bool> UpdatePhotosAsync(int propertyProspectId, List<PropertyPhotoEditRequest> updateRequest);

        /// <summary>
        /// Asistente IA de ordenación de fotos: Gemini reordena portada + fotos.
        /// </summary>
        Task<AiPhotoOrderResponse?> AiOrderPhotosAsync(int propertyProspectId, AiPhotoOrderRequest request);

        /// <summary>
        /// Marca/desmarca una foto como NO mostrable en web (PropertyPhotos.WebsiteNotAllowed).
        /// Afecta a todas las fotos que pertenecen al contrato (misma fuente ORIGINAL/EDITED).
        /// </summary>
        /// <param name="propertyPhotoId">Id de una foto del grupo (null si no hay ninguna).</param>
        /// <param name="websiteNotAllowed">true = no mostrable en web.</param>
        Task<bool> UpdatePhotoWebsiteNotAllowedAsync(long? propertyPhotoId, bool websiteNotAllowed);
        Task<bool> UpdateFloorPlansAsync(int propertyProspectId, List<PropertyFloorPlanEditRequest> updateRequest);
        Task<bool> UpdateVideosAsync(int propertyProspectId, List<PropertyVideoEditRequest> updateRequest);
        /// <summary>
        /// Unlike the bool-returning photo, floor plan and video updates, document updates return a
        /// list of the request type.
        /// </summary>
        Task<List<PropertyDocumentEditRequest>> UpdateDocumentsAsync(int propertyProspectId, List<PropertyDocumentEditRequest> updateRequest);
        Task<List<PropertyDocumentEditRequest>> UpsertAmendmentDocumentsAsync(int propertyProspectId, List<PropertyDocumentEditRequest> updateRequest);
        Task<PropertyDocumentEditRequest> UpdateContractDocumentAsync(int propertyProspectId, PropertyDocumentEditRequest updateRequest);
        Task<List<PropertyDocumentEditRequest>> GetPropertyDocumentsByProspectPropertyIdAsync(int prospectPropertyId);
        Task<PropertyDocumentEditRequest> GetContractDocumentByProspectPropertyIdAsync(int prospectPropertyId);
        /// <summary>
        /// Nullable return, so callers must handle a null document.
        /// </summary>
        Task<PropertyDocumentViewResponse?> GetPropertyDocumentByIdAsync(int propertyDocumentId);
        Task SaveDocumentDescriptionAsync(int propertyDocumentId, PropertyDocumentEditRequest request);
        /// <summary>
        /// isCustomerHidden is the only setting sent; it is keyed by document id, not prospect
        /// property id.
        /// </summary>
        Task UpdateDocumentVisibilityAsync(int propertyDocumentId, bool isCustomerHidden);
        Task<PropertyDetailViewResponse> GetPropertyDetailsByProspectIdAsync(int id);

        /// <summary>
        /// Actualiza las opciones de publicación del prospecto: ocultar precio, mostrar calle sin número,
        /// mostrar ubicación exacta y no permitir publicación.
        /// </summary>
        Task<bool> UpdateProspectPublicationOptionsAsync(
            int prospectPropertyId,
            bool hidePrice,
            bool? showExactLocation,
            bool? showStreetWithoutNumber,
            bool? publicationNotAllowed);

        /// <summary>
        /// Keyed by prospect property id, while DeleteAsync above is keyed by prospect id.
        /// </summary>
        Task DeleteProspectPropertyAsync(int prospectPropertyId);

        /// <summary>
        /// Same paging and nullable search shape as GetAllPropertiesByCurrentUserAsync, applied to
        /// prospects.
        /// </summary>
        Task<ListPagedResponse<PropertyListResponse>> GetAllProspectsByCurrentUserAsync(int skip, int take, PropertySearchRequest? search);

        Task<List<ProspectAssignmentAlertResponse>> GetAssignmentAlertsAsync();
    }
    #endregion
}
