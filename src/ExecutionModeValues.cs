/*
 * Defines the three execution mode names as string constants for use as shared wire values.
 */
namespace Sailor.AI.Integration.Contracts;

public static class ExecutionModeValues
{
    public const string InteractiveEmbeddedUser = "interactive_embedded_user";
    public const string InteractiveConnectedUser = "interactive_connected_user";
    public const string ScheduledAutomation = "scheduled_automation";
}
