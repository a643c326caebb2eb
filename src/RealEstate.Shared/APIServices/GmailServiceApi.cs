/*
 * Sends mail through the server in two ways. One is a single message posted as multipart form
 * data, where a failure raises an exception carrying the status and the server's error text. The
 * other is a bulk request serialized as JSON with Newtonsoft, which only confirms success and
 * returns nothing. Both use routes that start with a slash, so they resolve from the root of the
 * HttpClient's base host.
 */
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.Google;
using RealEstate.Shared.Models;
using RealEstate.Shared.APIServices.Interfaces;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using System.Net.Http.Json;
using System.Text;

namespace RealEstate.Shared.APIServices;

// Client for the Gmail endpoints of the server API (api/GoogleGmail).

public class GmailServiceApi : IGmailServiceApi
{
    private HttpClient _http;

    #region Constructors

    public GmailServiceApi(HttpClient http)
    {
        _http = http;
    }

    #endregion

    #region Methodes

    //Method SendEmailAsync sends a single HTTP request with the email and returns the send result.
    public async Task<EmailSendResponse> SendEmailAsync(EmailSendRequest request)
    {
        string url = "/api/GoogleGmail/SendEmail";

        // Prepare multipart form content
        using var form = new MultipartFormDataContent();
        // Each field becomes a form part named after the request property. List fields repeat that
        // name once per item, so two recipients produce two parts named RecipientEmails, and an
        // empty list adds no part for that field.
        form.Add(new StringContent(request.UserId), nameof(request.UserId));
        form.Add(new StringContent(request.UserName), nameof(request.UserName));
        form.Add(new StringContent(request.Subject), nameof(request.Subject));
        form.Add(new StringContent(request.Body), nameof(request.Body));
        foreach (var email in request.RecipientEmails)
            form.Add(new StringContent(email), nameof(request.RecipientEmails));
        foreach (var email in request.RecipientCcEmails)
            form.Add(new StringContent(email), nameof(request.RecipientCcEmails));
        foreach (var email in request.RecipientBccEmails)
            form.Add(new StringContent(email), nameof(request.RecipientBccEmails));
        foreach (var path in request.AttachmentFilePaths)
            form.Add(new StringContent(path), nameof(request.AttachmentFilePaths));
         foreach (var id in request.LabelIds)
            form.Add(new StringContent(id), nameof(request.LabelIds));

        // Send request
        var response = await _http.PostAsync(url, form);
        // The response body is read as text and put in the exception message. The status code is
        // also passed into HttpRequestException, so callers can check its StatusCode property
        // instead of parsing the message.
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            throw new HttpRequestException(
                $"SendEmailAsync failed with status {(int)response.StatusCode}: {response.StatusCode}. Response: {error}",
                null,
                response.StatusCode);
        }
        // A body that deserializes to null is replaced with an empty EmailSendResponse, so a
        // successful call never returns null.
        return await response.Content.ReadFromJsonAsync<EmailSendResponse>() 
               ?? new EmailSendResponse();
    }

    public async Task SendEmailsBulkAsync(string emailFromName, 
                                              string emailFromAddress, 
                                              string subject, 
                                              string emailBody,
                                              List<EmailBulkItemRequest> emailsToSend,
                                              List<string> recipientCcEmails,
                                              List<string> recipientBccEmails,
                                              List<string> attachmentFilePaths)
    {
        // The anonymous object's property names come from the parameter names as written, so the
        // JSON keys are camelCase, such as emailFromName and emailsToSend. Newtonsoft keeps member
        // names by default.
        var postData = new { emailFromName, emailFromAddress, subject, emailBody, emailsToSend, recipientCcEmails, recipientBccEmails, attachmentFilePaths };
        var jsonData = new StringContent(JsonConvert.SerializeObject(postData), Encoding.UTF8, "application/json");

        var response = await _http.PostAsync($"/api/GoogleGmail/SendEmailsBulk", jsonData);
        // A failed status throws here. A successful response body is ignored because the method
        // returns no value.
        response.EnsureSuccessStatusCode();
    }

    #endregion
}
