/*
 * Tests the approval header in both directions. Writing a non-empty GUID gives a 36-character
 * value that reads back as an approval for the same id, and writing the empty GUID throws. Reading
 * yields None for malformed strings, for the all-zero form, and whenever the header does not carry
 * exactly one value.
 */
using Sailor.AI.Integration.Contracts.Mutations;

namespace Sailor.AI.Integration.Contracts.Tests;

public class MutationApprovalTests
{
    [Fact]
    public void HeaderValueRoundTripsToTheSameApprovedOperation()
    {
        var id = Guid.NewGuid();

        var value = MutationApproval.ToHeaderValue(id);
        var approval = MutationApproval.FromHeaderValues(new[] { value });

        // 36 characters is the hyphenated form without braces.
        Assert.Equal(36, value.Length);
        Assert.True(approval.IsApproved);
        Assert.Equal(id, approval.OperationId);
    }

    [Fact]
    public void ToHeaderValueRefusesTheEmptyId()
        => Assert.Throws<ArgumentException>(() => MutationApproval.ToHeaderValue(Guid.Empty));

    /// <summary>
    /// The cases cover a missing value, an empty value, a hyphenless GUID, a braced GUID, the
    /// all-zero GUID and a non-hex character.
    /// </summary>
    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("0f8fad5bd9cb469fa16570867728950e")]
    [InlineData("{0f8fad5b-d9cb-469f-a165-70867728950e}")]
    [InlineData("00000000-0000-0000-0000-000000000000")]
    [InlineData("0f8fad5b-d9cb-469f-a165-70867728950z")]
    public void FromHeaderValueYieldsNoneForAnythingButANonEmptyDForm(string? value)
        => Assert.Equal(MutationApproval.None, MutationApproval.FromHeaderValue(value));

    [Fact]
    public void FromHeaderValuesYieldsNoneUnlessExactlyOneValue()
    {
        var value = MutationApproval.ToHeaderValue(Guid.NewGuid());

        Assert.Equal(MutationApproval.None, MutationApproval.FromHeaderValues(null));
        Assert.Equal(MutationApproval.None, MutationApproval.FromHeaderValues([]));
        // Two copies of the same valid value are still refused, so duplicates do not count as one.
        Assert.Equal(MutationApproval.None, MutationApproval.FromHeaderValues([value, value]));
    }
}
