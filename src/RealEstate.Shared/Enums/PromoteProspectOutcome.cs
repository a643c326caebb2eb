namespace RealEstate.Shared.Enums
{
    /// <summary>
    /// Result of promoting a prospect card to a confirmed prospect (Demanda).
    /// </summary>
    public enum PromoteProspectOutcome
    {
        /// <summary>Prospect promoted.</summary>
        Promoted = 0,

        /// <summary>Card not found.</summary>
        NotFound = 1,
    }
}
