namespace RealEstate.Shared.APIResponseModels.Reconciliation;

/// <summary>Identity of a drift scope: agency or agent, participant, year and month (0 = whole year).</summary>
public interface IDriftScopeIdentity
{
    bool IsAgency { get; }
    int ParticipantId { get; }
    int Year { get; }
    int Month { get; }
}
