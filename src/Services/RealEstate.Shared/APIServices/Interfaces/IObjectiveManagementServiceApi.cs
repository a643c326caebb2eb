/*
 * Declares the client-side contract for business-plan objectives and for the proposal, contract,
 * payment and transaction figures reported beside them. Most queries come in several scopes: one
 * agency id, a group passed as a list of agency ids, agent forms keyed by year with an optional
 * user id, and master forms that take only a year or nothing. Objective reads return a single
 * BusinessPlanObjectiveResponse. The ForEdit reads return lists of
 * BusinessPlanObjectiveEditResponse, the same type the update methods take as their request, along
 * with boolean flags naming the objective kind.
 */
using RealEstate.Shared.APIResponseModels.ObjectiveManagement;
using RealEstate.Shared.APIResponseModels.Proposal;

namespace RealEstate.Shared.APIServices.Interfaces;


public interface IObjectiveManagementServiceApi
{
    // Agency Billing Objectives
    Task<BusinessPlanObjectiveResponse> GetAgencyBillingObjectivesByYearAsync(int agencyId, int year);
    /// <summary>
    /// Group form: the agency ids go in as one list and a single BusinessPlanObjectiveResponse
    /// comes back, not one response per agency.
    /// </summary>
    Task<BusinessPlanObjectiveResponse> GetAgencyGroupBillingObjectivesByYearAsync(List<int> agencyIds, int year);

    // Agency Listing Objectives
    Task<BusinessPlanObjectiveResponse> GetAgencyListingObjectivesByYearAsync(int agencyId, int year);
    /// <summary>
    /// Same list-in, single-response shape as the group billing read above.
    /// </summary>
    Task<BusinessPlanObjectiveResponse> GetAgencyGroupListingObjectivesByYearAsync(List<int> agencyIds, int year);

    // Agency Recruitment Objectives
    Task<BusinessPlanObjectiveResponse> GetAgencyRecruitmentObjectivesByYearAsync(int agencyId, int year);
    Task<BusinessPlanObjectiveResponse> GetAgencyGroupRecruitmentObjectivesByYearAsync(List<int> agencyIds, int year);

    // Agency Leads Objectives
    Task<BusinessPlanObjectiveResponse> GetAgencyLeadsObjectivesByYearAsync(int agencyId, int year);
    Task<BusinessPlanObjectiveResponse> GetAgencyGroupLeadsObjectivesByYearAsync(List<int> agencyIds, int year);

    // Agency Edit dropdown Billing, Listing and Lead
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgencyBillingTargetObjectivesByYearForEditAsync(int agencyId, int year);
    /// <summary>
    /// Like the billing edit read, this returns a list whose element type is also the request type
    /// of UpdateObjectiveAsync.
    /// </summary>
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgencyListingTargetObjectivesByYearForEditAsync(int agencyId, int year);
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgencyRecruitmentTargetObjectivesByYearForEditAsync(int agencyId, int year);
    /// <summary>
    /// Only single-agency forms of the edit reads are declared; no group variant takes a list of
    /// ids.
    /// </summary>
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgencyLeadTargetObjectivesByYearForEditAsync(int agencyId, int year);

    // Update Objective
    Task<bool> UpdateObjectiveAsync(int objectiveId, BusinessPlanObjectiveEditResponse request, bool isBilling, bool isListing, bool isLead);

    /// <summary>
    /// Takes a list even for one agency, so a single-agency caller passes a one-element list.
    /// </summary>
    Task<List<int>> GetAvailableYearsAsync(List<int> agencyIds);

    // Ensure Business Plan Objectives Exist
    Task EnsureBusinessPlanObjectivesExistAsync(int agencyId);

    // Commission Total on Contract Agreements
    Task<CommissionTotalResponse> GetAgencyCommissionTotalAsync(int agencyId, int year);

    // Summed Payment on Contract Agreements
    Task<decimal> GetSummedPaymentOnContractAgreementAsync(int agencyId, int year);
    /// <summary>
    /// Payment sums are non-nullable decimals, unlike the commission sums below.
    /// </summary>
    Task<decimal> GetAgencyGroupSummedPaymentOnContractAgreementAsync(List<int> agencyIds, int year);

    // Summed Commission on Contract Agreements
    Task<decimal?> GetSummedCommissionOnContractAgreementAsync(int agencyId, int year);
    /// <summary>
    /// Commission sums are decimal?, so callers must handle a null result as well as zero.
    /// </summary>
    Task<decimal?> GetAgencyGroupSummedCommissionOnContractAgreementAsync(List<int> agencyIds, int year);

    // Get Summed Proposals by Agency and Year
    Task<decimal> GetSummedProposalsAsync(int agencyId, int year);
    // Get Summed Proposals for Agency Group and Year
    Task<decimal> GetAgencyGroupSummedProposalsAsync(List<int> agencyIds, int year);

    // Counted Proposals
    Task<int> GetCountedProposalsAsync(int agencyId, int year);
    /// <summary>
    /// Proposal counts are ints, while the summed proposal reads above return decimals.
    /// </summary>
    Task<int> GetAgencyGroupCountedProposalsAsync(List<int> agencyIds, int year);

    /// <summary>
    /// Proposal-to-contract conversion comes back as one decimal for the agency and year.
    /// </summary>
    Task<decimal> GetProposalsConversionToContractAsync(int agencyId, int year);
    Task<decimal> GetAgencyGroupProposalsConversionToContractAsync(List<int> agencyIds, int year);

    // Proposal Status Breakdown
    Task<ProposalStatusResponse> GetProposalStatusBreakdownAsync(int agencyId, int year);
    /// <summary>
    /// Group breakdown returns one ProposalStatusResponse for the whole list of agencies.
    /// </summary>
    Task<ProposalStatusResponse> GetAgencyGroupProposalStatusBreakdownAsync(List<int> agencyIds, int year);

    // Proposal Monthly Counts
    Task<List<ProposalMonthlyCountResponse>> GetProposalMonthlyCountsAsync(int agencyId, int year);
    /// <summary>
    /// One flat list covers the whole group rather than one list per agency.
    /// </summary>
    Task<List<ProposalMonthlyCountResponse>> GetAgencyGroupProposalMonthlyCountsAsync(List<int> agencyIds, int year);

    // Get Summed Settlements by Agency and Year
    Task<decimal> GetSummedSettlementsAsync(int agencyId, int year);

    /// <summary>
    /// Count companion of the summed payment reads, returned as an int.
    /// </summary>
    Task<int> CountPaymentOnContractAgreementsAsync(int agencyId, int year);
    Task<int> CountAgencyGroupPaymentOnContractAgreementsAsync(List<int> agencyIds, int year);

    /// <summary>
    /// The only read keyed by month as well as year; it returns decimal?, so null must be handled.
    /// </summary>
    Task<decimal?> GetRefundPendingForMonthAsync(int agencyId, int year, int month);

    // Agency Payments by Year
    Task<AgencyPaymentResponse> GetAgencyPaymentsByYearAsync(int agencyId, int year);
    /// <summary>
    /// The group read returns a single AgencyPaymentResponse for all listed agencies.
    /// </summary>
    Task<AgencyPaymentResponse> GetAgencyGroupPaymentsByYearAsync(List<int> agencyIds, int year);


    /// <summary>
    /// Both averages are decimal? at every scope, so callers must handle null.
    /// </summary>
    Task<decimal?> GetAverageTimeOnMarketDaysAsync(int agencyId, int year);
    Task<decimal?> GetAgencyGroupAverageTimeOnMarketDaysAsync(List<int> agencyIds, int year);
    Task<decimal?> GetAverageCommissionRateAsync(int agencyId, int year);
    Task<decimal?> GetAgencyGroupAverageCommissionRateAsync(List<int> agencyIds, int year);


    // Active Contract Properties
    Task<int> GetActiveContractPropertiesCountAsync(int agencyId);
    /// <summary>
    /// These active-contract reads take no year, unlike the ByActivationYear variants below that
    /// also take one.
    /// </summary>
    Task<int> GetAgencyGroupActiveContractPropertiesCountAsync(List<int> agencyIds);
    Task<decimal> GetActiveContractCommissionAmountAsync(int agencyId);
    Task<decimal> GetAgencyGroupActiveContractCommissionAmountAsync(List<int> agencyIds);

    /// <summary>
    /// Single-agency and group forms take the same year argument; the group forms replace the
    /// agency id with a list.
    /// </summary>
    Task<int> GetActiveContractPropertiesCountByActivationYearAsync(int agencyId, int year);
    Task<decimal> GetActiveContractCommissionAmountByActivationYearAsync(int agencyId, int year);
    Task<int> GetAgencyGroupActiveContractPropertiesCountByActivationYearAsync(List<int> agencyIds, int year);
    Task<decimal> GetAgencyGroupActiveContractCommissionAmountByActivationYearAsync(List<int> agencyIds, int year);


    // Arras Signed Total
    Task<decimal> GetArrasSignedTotalByYearAsync(int agencyId, int year);
    /// <summary>
    /// Arras totals at agency and group level are non-nullable decimals.
    /// </summary>
    Task<decimal> GetAgencyGroupArrasSignedTotalByYearAsync(List<int> agencyIds, int year);
    // NotarySigned
    Task<decimal> GetNotarySignedArrasTotalByYearAsync(int agencyId, int year);
    Task<decimal> GetAgencyGroupNotarySignedArrasTotalByYearAsync(List<int> agencyIds, int year);
    // Accepted Proposals at agency or agency group level
    Task<decimal> GetAcceptedProposalsTotalByYearAsync(int agencyId, int year);
    Task<decimal> GetAgencyGroupAcceptedProposalsTotalByYearAsync(List<int> agencyIds, int year);
    // Resolved Proposals at agency or agency group level
    Task<decimal> GetResolvedProposalsTotalByYearAsync(int agencyId, int year);
    Task<decimal> GetAgencyGroupResolvedProposalsTotalByYearAsync(List<int> agencyIds, int year);

    // Transaction Counts
    Task<int> GetSalesTransactionCountAsync(int agencyId, int year);
    /// <summary>
    /// Sales and rental counts are separate int reads, each with a group form.
    /// </summary>
    Task<int> GetAgencyGroupSalesTransactionCountAsync(List<int> agencyIds, int year);
    Task<int> GetRentalTransactionCountAsync(int agencyId, int year);
    Task<int> GetAgencyGroupRentalTransactionCountAsync(List<int> agencyIds, int year);

    // Agent Methods
    Task<BusinessPlanObjectiveResponse> GetAgentBillingObjectivesByYearAsync(int year, string? userId = null);
    /// <summary>
    /// Agent reads take no agency id; userId is optional and defaults to null, so callers may omit
    /// it.
    /// </summary>
    Task<BusinessPlanObjectiveResponse> GetAgentListingObjectivesByYearAsync(int year, string? userId = null);
    Task<BusinessPlanObjectiveResponse> GetAgentLeadsObjectivesByYearAsync(int year, string? userId = null);
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgentBillingTargetObjectivesByYearForEditAsync(int year, string? userId = null);
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgentListingTargetObjectivesByYearForEditAsync(int year, string? userId = null);
    Task<List<BusinessPlanObjectiveEditResponse>> GetAgentLeadTargetObjectivesByYearForEditAsync(int year, string? userId = null);
    /// <summary>
    /// Takes isBilling and isLead but no isListing flag, unlike UpdateObjectiveAsync.
    /// </summary>
    Task<bool> UpdateAgentObjectiveAsync(int objectiveId, BusinessPlanObjectiveEditResponse request, bool isBilling, bool isLead);
    /// <summary>
    /// Years are looked up by the optional userId alone, with no agency list.
    /// </summary>
    Task<List<int>> GetAgentAvailableYearsAsync(string? userId = null);
    /// <summary>
    /// Returns no value, so a caller sees only completion or an exception.
    /// </summary>
    Task EnsureAgentBusinessPlanObjectivesExistAsync(string? userId = null);
    Task<CommissionTotalResponse> GetAgentCommissionTotalAsync(int year, string? userId = null);
    Task<decimal> GetAgentSummedPaymentOnContractAgreementAsync(int year, string? userId = null);
    Task<int> CountAgentPaymentOnContractAgreementsAsync(int year, string? userId = null);
    Task<AgencyPaymentResponse> GetAgentPaymentsByYearAsync(int year, string? userId = null);
    Task<decimal> GetAgentSummedProposalsAsync(int year, string? userId = null);
    Task<int> GetAgentCountedProposalsAsync(int year, string? userId = null);
    Task<decimal> GetAgentArrasSignedTotalByYearAsync(int year, string? userId = null);
    Task<decimal> GetAgentNotarySignedArrasTotalByYearAsync(int year, string? userId = null);
    Task<decimal> GetAgentAcceptedProposalsTotalByYearAsync(int year, string? userId = null);
    Task<decimal> GetAgentResolvedProposalsTotalByYearAsync(int year, string? userId = null);
    Task<decimal> GetAgentProposalsConversionToContractAsync(int year, string? userId = null);
    Task<List<ProposalMonthlyCountResponse>> GetAgentProposalMonthlyCountsAsync(int year, string? userId = null);
    Task<decimal?> GetAgentAverageTimeOnMarketDaysAsync(int year, string? userId = null);
    Task<decimal?> GetAgentAverageCommissionRateAsync(int year, string? userId = null);
    /// <summary>
    /// Active-contract agent reads take only userId, with no year.
    /// </summary>
    Task<int> GetAgentActiveContractPropertiesCountAsync(string? userId = null);
    Task<decimal> GetAgentActiveContractCommissionAmountAsync(string? userId = null);
    Task<int> GetAgentActiveContractPropertiesCountByActivationYearAsync(int year, string? userId = null);
    Task<decimal> GetAgentActiveContractCommissionAmountByActivationYearAsync(int year, string? userId = null);
    Task<int> GetAgentSalesTransactionCountAsync(int year, string? userId = null);
    Task<int> GetAgentRentalTransactionCountAsync(int year, string? userId = null);

    // Master Methods
    Task<BusinessPlanObjectiveResponse> GetMasterBillingObjectivesByYearAsync(int year);
    /// <summary>
    /// Master reads take only a year, with no agency ids or user id.
    /// </summary>
    Task<BusinessPlanObjectiveResponse> GetMasterListingObjectivesByYearAsync(int year);
    Task<BusinessPlanObjectiveResponse> GetMasterRecruitmentObjectivesByYearAsync(int year);
    /// <summary>
    /// Takes no arguments, unlike the agency form that needs a list of ids.
    /// </summary>
    Task<List<int>> GetMasterAvailableYearsAsync();
    Task<decimal> GetMasterSummedPaymentOnContractAgreementAsync(int year);
    Task<int> CountMasterPaymentOnContractAgreementsAsync(int year);
    Task<decimal> GetMasterSummedProposalsAsync(int year);
    Task<int> GetMasterCountedProposalsAsync(int year);
    Task<decimal> GetMasterArrasSignedTotalByYearAsync(int year);
    Task<decimal> GetMasterNotarySignedArrasTotalByYearAsync(int year);
    Task<decimal> GetMasterAcceptedProposalsTotalByYearAsync(int year);
    Task<decimal> GetMasterResolvedProposalsTotalByYearAsync(int year);
    Task<decimal> GetMasterProposalsConversionToContractAsync(int year);
    Task<List<ProposalMonthlyCountResponse>> GetMasterProposalMonthlyCountsAsync(int year);
    Task<decimal?> GetMasterAverageTimeOnMarketDaysAsync(int year);
    Task<decimal?> GetMasterAverageCommissionRateAsync(int year);
    Task<AgencyPaymentResponse> GetMasterPaymentsByYearAsync(int year);
    /// <summary>
    /// Takes no arguments at all; the ByActivationYear forms below add the year.
    /// </summary>
    Task<int> GetMasterActiveContractPropertiesCountAsync();
    Task<decimal> GetMasterActiveContractCommissionAmountAsync();
    Task<int> GetMasterActiveContractPropertiesCountByActivationYearAsync(int year);
    Task<decimal> GetMasterActiveContractCommissionAmountByActivationYearAsync(int year);
}
