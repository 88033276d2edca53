using System;

namespace Sailor.AI.Integration.Contracts;

/// <summary>
/// Reference to a credential lease.
/// Contains the ID of the lease, its audience, and an expiration timestamp.
/// </summary>
public sealed record ExternalCredentialLeaseReference(
    string Id,
    string Audience,
    DateTimeOffset ExpiresAt);
