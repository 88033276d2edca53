/*
 * Lists the five allowed mutation outcome status strings, and a check that accepts only those
 * exact, case-sensitive values and returns false for null.
 */
namespace Sailor.AI.Integration.Contracts.Mutations;

public static class MutationOutcomeStatuses
{
    public const string Succeeded = "succeeded";
    public const string PartiallySucceeded = "partially_succeeded";
    public const string Stale = "stale";
    public const string Failed = "failed";
    public const string Unknown = "unknown";

    public static bool IsValid(string? status)
        => status is Succeeded or PartiallySucceeded or Stale or Failed or Unknown;
}
