/*
 * Groups enums for contract status, business types, business tracker scopes, activation date
 * filters and WhatsApp conversation, message and kickoff queue states.
 */
namespace RealEstate.Shared.Enums
{
    public enum ContractStatusEnum
    {
        Prospect=1,
        Active=2,
        Closed=3,
        Canceled=4,
        Expired=5,
        Transaction=6,
    }

    public enum BusinessTypeEnum
    {
        Sale = 1,
        Lease = 2,
        BusinessTransfer = 3,
        Buyer = 4,
        Tenant = 5,
        Transferee = 6,
        RentManage = 7,
        LandingPage = 8
    }

    /// <summary>
    /// Implicit values start at 0 (Sale 0, Rent 1, BusinessTransfer 2), so they do not match
    /// BusinessTypeEnum numbers.
    /// </summary>
    public enum BusinessTrackerPropertyScopeEnum
    {
        Sale,
        Rent,
        BusinessTransfer
    }

    /// <summary>
    /// Each member reuses a BusinessTypeEnum number, so a cast converts directly: Purchase is 4,
    /// Rent 5, Transfer 6.
    /// </summary>
    public enum BusinessTrackerBuyerScopeEnum
    {
        Purchase = BusinessTypeEnum.Buyer,
        Rent = BusinessTypeEnum.Tenant,
        Transfer = BusinessTypeEnum.Transferee
    }

    /// <summary>
    /// None is 0 and therefore the default value.
    /// </summary>
    public enum ContractActivationDateFilter
    {
        None,
        CurrentYear,
        LastYear,
        Last12Months,
        Last7Days,
        CurrentMonth,
        LastMonth,
        FirstTrimester,
        SecondTrimester,
        ThirdTrimester,
        FourthTrimester
    }

    // Whatsapp enums

    public enum WhatsAppConversationStatus : byte
    {
        AiHandling = 1,
        HandedOff = 2,
        Closed = 3
    }

    public enum WhatsAppMessageAuthor : byte
    {
        Client = 1,
        Ai = 2,
        System = 3
    }

    public enum WhatsAppMessageDirection : byte
    {
        Inbound = 1,
        Outbound = 2
    }

    public enum WhatsAppMessageStatus : byte
    {
        Sent = 1,
        Delivered = 2,
        Read = 3,
        Failed = 4
    }

    public enum WhatsAppKickoffQueueStatus : byte
    {
        /// <summary>
        /// Unlike the other byte-backed WhatsApp enums, this one starts at 0, so Pending is also
        /// the default value.
        /// </summary>
        Pending = 0,
        Processing = 1,
        Done = 2,
        Failed = 3
    }
}
