/*
 * Holds the two mutation contract versions as dotted major.minor strings.
 */
namespace Sailor.AI.Integration.Contracts.Mutations;

public static class MutationContractVersions
{
    public const string V1 = "1.0";
    public const string V2 = "2.0";
}
