/*
 * Serializes contract records and enums with default System.Text.Json options and reads them back.
 * It checks that a proposal stored under its metadata key and an outcome with items keep their
 * values, including JsonElement payloads and null before, after and readback values. It also pins
 * how three enums travel: two as named strings, one as a number.
 */
using System.Text.Json;
using Sailor.AI.Integration.Contracts.Mutations;

namespace Sailor.AI.Integration.Contracts.Tests;

public class WireTests
{
    /// <summary>
    /// Default options are used, so any string form an enum takes below must come from the enum
    /// type itself.
    /// </summary>
    private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value))!;

    /// <summary>
    /// Builds JsonElement members of the records from literal JSON.
    /// </summary>
    private static JsonElement Json(string text) => JsonDocument.Parse(text).RootElement;

    [Fact]
    public void ProposalUnderItsMetadataKeyReadsBackWithItsValues()
    {
        var review = new MutationReviewV1(
            "Rename vessel",
            [new MutationReviewTargetV1("vessel", "v-1", "Sea Breeze")],
            [new MutationReviewChangeV1("Tag", null, Json("\"fast\"")), new MutationReviewChangeV1("Name", Json("\"Sea Breeze\""), Json("\"Gale\""))],
            ["Renames are visible to the crew."]);
        var metadata = new Dictionary<string, MutationProposalV1>
        {
            [MutationMetadataKeys.Proposal] = new(MutationContractVersions.V1, "vessel.rename", Json("{\"name\":\"Gale\"}"), review),
        };

        // Round-tripping the whole dictionary also checks that the proposal reads back under the
        // key it was written with.
        var proposal = RoundTrip(metadata)[MutationMetadataKeys.Proposal];

        Assert.Equal("vessel.rename", proposal.OperationKey);
        Assert.Equal("Gale", proposal.Command.GetProperty("name").GetString());
        Assert.Equal("Sea Breeze", Assert.Single(proposal.Review.Targets).DisplayLabel);
        // The first change has no Before value and must read back as null.
        Assert.Null(proposal.Review.Changes[0].Before);
        Assert.Equal("fast", proposal.Review.Changes[0].After?.GetString());
        Assert.Equal("Sea Breeze", proposal.Review.Changes[1].Before?.GetString());
        Assert.Equal("Gale", proposal.Review.Changes[1].After?.GetString());
        Assert.Equal(review.Warnings, proposal.Review.Warnings);
    }

    [Fact]
    public void OutcomeWithItemsReadsBackWithItsValues()
    {
        var outcome = new MutationOutcomeV1(
            MutationContractVersions.V1,
            Guid.NewGuid(),
            MutationOutcomeStatuses.PartiallySucceeded,
            "One of two renamed.",
            null,
            [
                new MutationOutcomeItemV1("vessel", "v-1", MutationOutcomeStatuses.Succeeded, "Renamed.", Json("{\"name\":\"Gale\"}")),
                new MutationOutcomeItemV1("vessel", "v-2", MutationOutcomeStatuses.Failed, "Not found.", null),
            ]);

        var read = RoundTrip(outcome);

        // A collection member compares by reference in record equality, so Items is taken from the
        // read copy to let every other field compare by value.
        Assert.Equal(outcome with { Items = read.Items }, read);
        Assert.Equal("Gale", read.Items[0].Readback?.GetProperty("name").GetString());
        // This item carries no JsonElement, so the whole record can compare equal. Item 0 is
        // checked through its readback property instead.
        Assert.Equal(outcome.Items[1], read.Items[1]);
    }

    [Theory]
    [InlineData(ExternalCredentialSourceKind.EmbeddedSession, "embedded_session")]
    [InlineData(ExternalCredentialSourceKind.ExternalConnection, "external_connection")]
    [InlineData(ExternalCredentialSourceKind.AutomationConnection, "automation_connection")]
    public void CredentialSourceKindTravelsAsItsSnakeCaseName(ExternalCredentialSourceKind kind, string name)
    {
        // Both directions are checked so the snake_case name is the form written and the form
        // accepted.
        Assert.Equal($"\"{name}\"", JsonSerializer.Serialize(kind));
        Assert.Equal(kind, JsonSerializer.Deserialize<ExternalCredentialSourceKind>($"\"{name}\""));
    }

    [Theory]
    [InlineData(ExecutionModeValues.InteractiveEmbeddedUser, ExternalInvocationIdentityMode.InteractiveEmbeddedUser)]
    [InlineData(ExecutionModeValues.InteractiveConnectedUser, ExternalInvocationIdentityMode.InteractiveConnectedUser)]
    [InlineData(ExecutionModeValues.ScheduledAutomation, ExternalInvocationIdentityMode.ScheduledAutomation)]
    public void ExecutionModeValueTravelsAsTheIdentityModeOfThatName(string value, ExternalInvocationIdentityMode mode)
    {
        // Each execution mode constant is the exact wire string of the identity mode member with
        // the same name.
        Assert.Equal(mode, JsonSerializer.Deserialize<ExternalInvocationIdentityMode>($"\"{value}\""));
        Assert.Equal($"\"{value}\"", JsonSerializer.Serialize(mode));
    }

    [Fact]
    public void OutputKindTravelsAsANumber()
    {
        // Advisory is written as its underlying number, unlike the two enums above.
        Assert.Equal("3", JsonSerializer.Serialize(OutputKind.Advisory));
        Assert.Equal(OutputKind.Advisory, JsonSerializer.Deserialize<OutputKind>("3"));
    }
}
