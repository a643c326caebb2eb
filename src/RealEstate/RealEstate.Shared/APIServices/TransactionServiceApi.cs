/*
 * Updates a transaction and reads one transaction or its fees. A failed update throws
 * InvalidOperationException carrying the server's message when TryExtractMessage finds one. The
 * two reads throw a plain Exception built from the status code. When the body is JSON null they
 * return a new empty object or list instead.
 */
using RealEstate.Shared.APIRequestModels.Transaction;
using RealEstate.Shared.APIResponseModels.Transaction;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class TransactionServiceApi : ITransactionServiceApi
    {
        private readonly HttpClient _http;

        public TransactionServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task UpdateTransactionAsync(UpdateTransactionRequest request)
        {
            var response = await _http.PutAsJsonAsync("api/Transaction/UpdateTransaction", request);
            if (response.IsSuccessStatusCode)
            {
                return;
            }

            // Example: a 400 with {"message":"Closed"} throws "Closed". A 400 with no usable
            // message throws "Error updating Transaction: BadRequest", because the enum's name is
            // formatted, not its number.
            var payload = await response.Content.ReadAsStringAsync();
            var message = TryExtractMessage(payload);

            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(message)
                    ? $"Error updating Transaction: {response.StatusCode}"
                    : message);
        }

        /// <summary>
        /// Returns null for a blank body, non-object JSON or text that fails to parse, which makes
        /// the caller use its status text. The lower-case message property is tried before Message.
        /// </summary>
        private static string? TryExtractMessage(string? payload)
        {
            if (string.IsNullOrWhiteSpace(payload))
            {
                return null;
            }

            try
            {
                using var document = JsonDocument.Parse(payload);
                if (document.RootElement.ValueKind != JsonValueKind.Object)
                {
                    return null;
                }

                if (document.RootElement.TryGetProperty("message", out var msg) ||
                    document.RootElement.TryGetProperty("Message", out msg))
                {
                    return msg.GetString();
                }
            }
            catch (JsonException)
            {
                return null;
            }

            return null;
        }


        public async Task<TransactionViewResponse> GetTransactionAsync(int transactionId)
        {
            string transactionUrl = $"api/Transaction/GetTransaction/{transactionId}";
            var response = await _http.GetAsync(transactionUrl);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<TransactionViewResponse>()
                    ?? new();
            }
            else
            {
                // A 404 gets its own fixed text, and any other failure reports the status name.
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    throw new Exception("Transaction Id not found.");
                }
                throw new Exception($"Error transaction details: {response.StatusCode}");
            }
        }


        public async Task<List<TransactionFeesResponse>> GetTransactionsFeesAsync(int transactionId)
        {
            string transactionUrl = $"api/Transaction/GetTransactionsFees/{transactionId}";
            var response = await _http.GetAsync(transactionUrl);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<TransactionFeesResponse>>()
                    ?? new();
            }

            // A 404 is not singled out here, so it falls into this generic status message.
            throw new Exception($"Error transaction fees: {response.StatusCode}");
        }
    }
}
