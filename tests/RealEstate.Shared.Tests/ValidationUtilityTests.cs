/*
 * Verifies the email check against the shared regex pattern, and the messages that two request
 * models produce. It does so by running the standard data-annotation validator over every property
 * and collecting the results.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using RealEstate.Shared.APIRequestModels.Contact;
using RealEstate.Shared.APIRequestModels.Login;
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>E-mail rule and request-model validation messages from the ErrorMessages resource.</summary>
public class ValidationUtilityTests
{
    [Theory]
    [InlineData("user@example.com", true)]
    [InlineData("user.name+tag@example.co.uk", true)]
    [InlineData("user@example", false)]
    [InlineData("user@@example.com", false)]
    [InlineData("a b@example.com", false)]
    [InlineData("user@example.c", false)]
    [InlineData(" ", false)]
    public void IsValidEmail_AgreesWithSharedPattern(string email, bool expected)
    {
        Assert.Equal(expected, ValidationUtility.IsValidEmail(email));
        // Each case is also run against the shared pattern, so the helper and the pattern must
        // agree on every input.
        Assert.Equal(expected, Regex.IsMatch(email, ValidationPatterns.CustomEmailRegex));
    }

    private static List<ValidationResult> Validate(object model)
    {
        var results = new List<ValidationResult>();
        // With validateAllProperties set, every attribute runs, not just Required. The returned
        // bool is ignored because the tests read the result list.
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void ForgotPassword_FieldRequiredAndEmailInvalidMessages()
    {
        Assert.Equal("The Email field is required.", Assert.Single(Validate(new ForgotPasswordRequest())).ErrorMessage);
        Assert.Equal("The email address is not valid.", Assert.Single(Validate(new ForgotPasswordRequest { Email = "nope" })).ErrorMessage);
        Assert.Empty(Validate(new ForgotPasswordRequest { Email = "a@b.pt" }));
    }

    [Fact]
    public void UpdateContact_LimitCharactersFormatsNameAndMaximum()
    {
        // The phone and the first name raise no error, so only the too-long company and the bad
        // email are reported, as the count of 2 confirms.
        var request = new UpdateContactRequest { FirstName = "Ana", Phone = "912", Company = new string('c', 101), Email = "bad@" };

        var messages = Validate(request).Select(r => r.ErrorMessage).ToList();

        Assert.Contains("The Company field can have at most 100 characters.", messages);
        Assert.Contains("The email address is not valid.", messages);
        Assert.Equal(2, messages.Count);
    }

    [Fact]
    public void UpdateContact_NeedsPhoneOrEmail()
    {
        // A whitespace phone counts as not filled in, and the single error names both members.
        var result = Assert.Single(Validate(new UpdateContactRequest { FirstName = "Ana", Phone = " " }));
        Assert.Equal("At least one of the fields phone or email must be filled in.", result.ErrorMessage);
        Assert.Equal(new[] { "Phone", "Email" }, result.MemberNames);

        Assert.Empty(Validate(new UpdateContactRequest { FirstName = "Ana", Email = "ana@example.pt" }));
    }
}
