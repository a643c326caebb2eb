/*
 * Request body for creating a user. Nearly every field is nullable, so a caller sends only what it
 * has; the exceptions are Address and BillingMatchesPersonalData, which get defaults. The only
 * DataAnnotations checks are on the two e-mail fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.APIRequestModels.Address;

namespace RealEstate.Shared.APIRequestModels.UserManagement;

public class CreateUserRequest
{
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Initials { get; set; }
    public string? FullName { get; set; }
    public string? AliasName { get; set; }
    public string? PhoneCountryCode { get; set; }
    public string? Phone { get; set; }

    /// <summary>
    /// EmailAddressAttribute accepts null, so an omitted address passes validation; only a non-null
    /// value must have the form of an e-mail address.
    /// </summary>
    [EmailAddress]
    public string? Email { get; set; }
    [EmailAddress]
    public string? EmailPersonal { get; set; }

    public int? GenderTypeId { get; set; }
    public string? Photo { get; set; }
    public DateOnly? DateOfBirth { get; set; }
    public string? IdentificationDocumentNumber { get; set; }
    public int? IdentificationDocumentTypeId { get; set; }
    public DateTime? IdentificationIssueDate { get; set; }
    public DateTime? IdentificationExpirationDate { get; set; }
    public string? FiscalIdNumber { get; set; }

    public string? Password { get; set; }

    public bool? IsActive { get; set; }
    public bool? IsPending { get; set; }
    public bool? IsMailjetInitialWorkflowEnabled { get; set; }
    public int? AgencyId { get; set; }
    public List<int>? AgencyIds { get; set; }
    public string? TimeZone { get; set; }

    /// <summary>
    /// Starts as a new, empty UpdateAddressRequest, so it is not null unless a caller sets it to
    /// null. BillingAddress has no default and stays null when omitted.
    /// </summary>
    public UpdateAddressRequest Address { get; set; } = new();
    public int? AddressId { get; set; }

    public string? BillingCompanyName { get; set; }
    public string? BillingFiscalIdNumber { get; set; }
    public UpdateAddressRequest? BillingAddress { get; set; }
    /// <summary>
    /// Defaults to true, so a payload that leaves it out is read as true, not false.
    /// </summary>
    public bool BillingMatchesPersonalData { get; set; } = true;

    public string? RoleId { get; set; }
    public int? SalesDirectorAgentId { get; set; }
    public int? EmailDirectoryProviderPlanId { get; set; }
}
