namespace RealEstate.Shared.Enums
{
    /// <summary>
    /// Result of applying a Kanban drag transition to a contract.
    /// </summary>
    public enum KanbanTransitionOutcome
    {
        /// <summary>Transition persisted.</summary>
        Applied = 0,

        /// <summary>Transition rejected without modifying the contract.</summary>
        OnHold = 1,

        /// <summary>Destructive transition requires user confirmation.</summary>
        NeedsConfirmation = 2,

        /// <summary>Contract not found.</summary>
        NotFound = 3,
    }
}
