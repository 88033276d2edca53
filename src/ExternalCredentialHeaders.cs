namespace Sailor.AI.Integration.Contracts;

/// <summary>
/// HTTP header names used when Sailor.UAR invokes sanitized-A or service-mediated
/// sanitized-B, and when sanitized-B authorizes Sailor.AI.
/// </summary>
public static class ExternalCredentialHeaders
{
    /// <summary>Header indicating bearer passthrough execution mode (A, B, or A2S).</summary>
    public const string ExecutionMode = "X-Sailor-Execution-Mode";

    /// <summary>Shared service authorization header (sanitized-B and service authorization to Sailor.AI).</summary>
    public const string ServiceKey = "X-Sailor-Service-Key";

    /// <summary>Identifies the external chat for audit correlation.</summary>
    public const string ChatId = "X-Sailor-Chat-Id";

    /// <summary>Identifies the external turn for audit correlation.</summary>
    public const string TurnId = "X-Sailor-Turn-Id";

    /// <summary>Identifies the tool invocation for sanitized-B verification.</summary>
    public const string ToolUseId = "X-Sailor-Tool-Use-Id";

    /// <summary>Correlation identifier shared across external and Sailor.AI requests.</summary>
    public const string CorrelationId = "X-Correlation-ID";

    /// <summary>OpenTelemetry trace propagation header.</summary>
    public const string TraceParent = "traceparent";

    /// <summary>
    /// UAR-trusted operation identifier after approval resolution; ordinary caller headers are not authoritative.
    /// </summary>
    public const string ApprovedOperation = "X-Sailor-Approved-Operation";

    /// <summary>
    /// Maximum serialized byte length for embedded user tokens carried in UAR wrappers or per-tool transport.
    /// </summary>
    public const int MaxUserTokenBytes = 16 * 1024;

    /// <summary>
    /// Maximum UTF-8 byte length for ordinary approved tool transport headers (identifiers, IDs, epochs, modes).
    /// Distinct from <see cref="MaxUserTokenBytes"/>.
    /// </summary>
    public const int MaxOrdinaryHeaderBytes = 256;
}
