/*
 * Defines timeline entry kinds and visit sheet states.
 */
namespace RealEstate.Shared.Enums
{
    /// <summary>
    /// Values are implicit from 0 in declaration order, so a new kind belongs at the end; inserting
    /// one earlier would shift every later number.
    /// </summary>
    public enum TimelineEnum
    {
        ContactCreated,
        ContactUpdated,
        EventCreated,
        WhatsAppSent,
        LogCall,
        EmailSent,
        FollowUp,
        FollowUpCancel,
        ContactWorkflow,
        PropertyCreated,
        BulkEmailSent,
        FollowUpDone,
        LogMeeting,
        NewLead,
        Proposal,
        LogServicePresentation,
        AssignedFollowUpPlan,
        RemovedFollowUpPlan,
        PropertyPublished,
        PropertyUnpublished,
        PropertyPublicationNotAllowed,
        ContractIntervenient,
        RemovedContractIntervenient,
        ContractClientIntervenient,
        RemovedContractClientIntervenient,
        VisitRequested,
        VisitScheduled,
        OwnerEmailSent,
        OwnerMeetingScheduled,
        OwnerReportSent ,
        CreditoCreated,
        CreditoUpdated,
        CreditoMessage,
        PropertyReactivated,
        WhatsAppConversation
    }

    public enum VisitSheetStatus
    {
        /// <summary>
        /// Explicit numbers, with Pending as 0 and therefore the default.
        /// </summary>
        Pending = 0,
        Signed = 1,
        Expired = 2,
        Refused = 3
    }

}
