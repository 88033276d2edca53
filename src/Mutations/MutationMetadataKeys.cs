/*
 * Holds the two metadata key names for a mutation proposal and its outcome.
 */
namespace Sailor.AI.Integration.Contracts.Mutations;

public static class MutationMetadataKeys
{
    public const string Proposal = "mutationProposal";
    public const string Outcome = "mutationOutcome";
}
