/*
 * Gathers the string codes reported for embedded session and external credential failures, with
 * one constant per failure kind covering session, credential and automation cases.
 */
namespace Sailor.AI.Integration.Contracts;

/// <summary>Stable machine codes for sanitized-A session and bearer failures.</summary>
public static class IntegrationErrorCodes
{
    /// <summary>
    /// Because these are const, each value is copied into callers at compile time, so changing a
    /// string means rebuilding those callers to match.
    /// </summary>
    public const string ExternalSessionExpired = "external_session_expired";
    public const string ExternalEmbeddedSessionInvalid = "external_embedded_session_invalid";
    public const string ExternalCredentialSourceMismatch = "external_credential_source_mismatch";
    public const string ExternalCredentialRequired = "external_credential_required";
    public const string ExternalCredentialExpired = "external_credential_expired";
    public const string ExternalCredentialBindingMismatch = "external_credential_binding_mismatch";
    public const string ExternalCredentialAudienceMismatch = "external_credential_audience_mismatch";
    public const string ExternalAutomationNotEnabled = "external_automation_not_enabled";
    public const string ExternalSessionValidationUnavailable = "external_session_validation_unavailable";
}
