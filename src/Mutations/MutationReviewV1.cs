/*
 * Describes a proposed mutation for review: the target resources, labelled before and after JSON
 * pairs, and warnings, wrapped with a contract version in a proposal.
 */
using System.Text.Json;

namespace Sailor.AI.Integration.Contracts.Mutations;

public sealed record MutationReviewTargetV1(
    string ResourceType,
    string ResourceId,
    string DisplayLabel);

public sealed record MutationReviewChangeV1(
    string Label,
    JsonElement? Before,
    JsonElement? After);

public sealed record MutationReviewV1(
    string Title,
    IReadOnlyList<MutationReviewTargetV1> Targets,
    IReadOnlyList<MutationReviewChangeV1> Changes,
    IReadOnlyList<string> Warnings);

public sealed record MutationProposalV2(
    string ContractVersion,
    MutationReviewV1 Review);
