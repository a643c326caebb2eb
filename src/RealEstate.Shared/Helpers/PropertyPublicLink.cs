/*
 * Immutable records with value equality that hold marketing actions, social engagement totals with
 * their posts, and agent contact details, with no logic of their own.
 */
using System;
using System.Collections.Generic;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

public sealed record MarketingAction(string Key, string Label, DateTime? DoneAt);

/// <summary>
/// The totals are passed in as they are, and nothing here derives them from Posts.
/// </summary>
public sealed record SocialData(
    int                          TotalViews,
    int                          Likes,
    int                          Comments,
    int                          Saved,
    IReadOnlyList<SocialPost>    Posts);

/// <summary>
/// Date is kept as a plain string, so these records never parse or sort it.
/// </summary>
public sealed record SocialPost(
    string  Network,
    string  Date,
    string  Text,
    int     Views,
    int     Likes,
    int     Comments,
    string? Url = null,
    string? ThumbnailUrl = null);

public sealed record AgentData(
    string  Name,
    string  AgencyLabel,
    string  Initials,
    string  Phone,
    string  PhoneE164,
    string  WhatsappLink,
    string  Email,
    string? PhotoUrl = null,
    int?    GenderTypeId = null);
