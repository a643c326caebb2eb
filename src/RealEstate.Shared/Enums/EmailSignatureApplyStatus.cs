/*
 * Reports whether applying an email signature succeeded; no member is 0, so the default value is
 * unnamed.
 */
namespace RealEstate.Shared.Enums;

public enum EmailSignatureApplyStatus
{
    Success = 1,
    Failed = 2
}
