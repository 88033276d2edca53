/*
 * Defines the credential sources and invocation identity modes exchanged as JSON, each written as
 * a fixed snake_case string rather than a number.
 */
using System.Text.Json.Serialization;

namespace Sailor.AI.Integration.Contracts;

/// <summary>
/// Values start at 1, so an unset field holding 0 matches no named member.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<ExternalCredentialSourceKind>))]
public enum ExternalCredentialSourceKind
{
    [JsonStringEnumMemberName("embedded_session")]
    EmbeddedSession = 1,

    [JsonStringEnumMemberName("external_connection")]
    ExternalConnection = 2,

    [JsonStringEnumMemberName("automation_connection")]
    AutomationConnection = 3,
}

[JsonConverter(typeof(JsonStringEnumConverter<ExternalInvocationIdentityMode>))]
public enum ExternalInvocationIdentityMode
{
    [JsonStringEnumMemberName("interactive_embedded_user")]
    InteractiveEmbeddedUser = 1,

    [JsonStringEnumMemberName("interactive_connected_user")]
    InteractiveConnectedUser = 2,

    [JsonStringEnumMemberName("scheduled_automation")]
    ScheduledAutomation = 3,
}
