/*
 * Carries a mutation operation's result: an overall status, summary and optional error code, plus
 * one item per resource with optional read-back JSON.
 */
using System.Text.Json;

namespace Sailor.AI.Integration.Contracts.Mutations;

public sealed record MutationOutcomeItemV1(
    string ResourceType,
    string ResourceId,
    string Status,
    string Message,
    JsonElement? Readback);

public sealed record MutationOutcomeV1(
    string ContractVersion,
    Guid OperationId,
    string Status,
    string Summary,
    string? ErrorCode,
    IReadOnlyList<MutationOutcomeItemV1> Items);
