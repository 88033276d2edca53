/*
 * Converts an approved operation id to and from a header string, treating the empty Guid as no
 * approval, so default and None are unapproved.
 */
using System.Collections.Generic;

namespace Sailor.AI.Integration.Contracts.Mutations;

public readonly record struct MutationApproval
{
    private MutationApproval(Guid operationId)
    {
        OperationId = operationId;
    }

    public static MutationApproval None => default(MutationApproval);

    public bool IsApproved => OperationId != Guid.Empty;

    public Guid OperationId { get; }

    public static string ToHeaderValue(Guid operationId)
    {
        if (operationId == Guid.Empty)
            throw new ArgumentException("An approved operation id is required.", nameof(operationId));

        return operationId.ToString("D");
    }

    public static MutationApproval FromHeaderValues(IReadOnlyList<string>? values)
    {
        // Only a header with exactly one value counts; a null list, no values or repeated values
        // all give None.
        if (values is not { Count: 1 })
            return None;

        return FromHeaderValue(values[0]);
    }

    /// <summary>
    /// Accepts only the 36-character hyphenated D form, e.g. 8-4-4-4-12 hex groups; anything else,
    /// including Guid.Empty, gives None.
    /// </summary>
    public static MutationApproval FromHeaderValue(string? value)
        => value is { Length: 36 }
           && Guid.TryParseExact(value, "D", out var operationId)
           && operationId != Guid.Empty
               ? new MutationApproval(operationId)
               : None;
}
