/*
 * Declares reading and updating a transaction, plus reading its fees, each keyed by integer
 * transaction id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Transaction;
using RealEstate.Shared.APIResponseModels.Transaction;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITransactionServiceApi
{
    Task UpdateTransactionAsync(UpdateTransactionRequest request);
    Task<TransactionViewResponse> GetTransactionAsync(int transactionId);
    
    /// <summary>
    /// Returns a list of fee rows for the single transaction whose id is given.
    /// </summary>
    Task<List<TransactionFeesResponse>> GetTransactionsFeesAsync(int transactionId);
}
