/*
 * Checks that IsValid accepts each of the five status constants and rejects null, empty and
 * "Succeeded".
 */
using Sailor.AI.Integration.Contracts.Mutations;

namespace Sailor.AI.Integration.Contracts.Tests;

public class MutationOutcomeStatusesTests
{
    [Theory]
    [InlineData(MutationOutcomeStatuses.Succeeded, true)]
    [InlineData(MutationOutcomeStatuses.PartiallySucceeded, true)]
    [InlineData(MutationOutcomeStatuses.Stale, true)]
    [InlineData(MutationOutcomeStatuses.Failed, true)]
    [InlineData(MutationOutcomeStatuses.Unknown, true)]
    [InlineData("Succeeded", false)]
    [InlineData(null, false)]
    [InlineData("", false)]
    public void IsValidAcceptsOnlyTheExactStatuses(string? status, bool valid)
        => Assert.Equal(valid, MutationOutcomeStatuses.IsValid(status));
}
