/*
 * Defines output kinds and string error codes for the messaging specialist as compile-time
 * constants.
 */
namespace Sailor.AI.Integration.Contracts;

/// <summary>
/// Members number 0 to 4 in order, so Text is the default value and reordering shifts the values.
/// </summary>
public enum OutputKind
{
    Text,
    File,
    Data,
    Advisory,
    RequestUserInput
}

/// <summary>Sailor-scoped error codes for messaging-ai-specialist.</summary>
public static class SpecialistErrorCodes
{
    public const string Unauthorized = "specialist_unauthorized";
    public const string RequestInvalid = "specialist_request_invalid";
    public const string ProfileUnknown = "specialist_profile_unknown";
    public const string Unavailable = "specialist_unavailable";
    public const string Timeout = "specialist_timeout";
    public const string InvalidOutput = "specialist_invalid_output";
}
