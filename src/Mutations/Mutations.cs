/*
 * Version-1 records carry a mutation command as raw JSON, first as a reviewed proposal, then as an
 * execution request.
 */
using System;
using System.Text.Json;

namespace Sailor.AI.Integration.Contracts.Mutations;

public sealed record MutationProposalV1(
    string ContractVersion,
    string OperationKey,
    JsonElement Command,
    MutationReviewV1 Review);

/// <summary>
/// Unlike the proposal, this carries an operation id and idempotency key, but no review.
/// </summary>
public sealed record MutationExecuteRequestV1(
    string ContractVersion,
    Guid OperationId,
    string OperationKey,
    string IdempotencyKey,
    JsonElement Command);
