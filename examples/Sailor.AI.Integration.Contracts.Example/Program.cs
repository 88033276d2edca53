/*
 * Takes an approval header value from the first argument and a status from the second. It prints
 * an outcome for that operation as indented JSON under the outcome metadata key. It exits 0 only
 * when the header approves an operation and the status is valid.
 */
using System.Text.Json;
using Sailor.AI.Integration.Contracts;
using Sailor.AI.Integration.Contracts.Mutations;

// The caller's side of one approved mutation: read the approved-operation header, report the outcome.
var approval = MutationApproval.FromHeaderValue(args[0]);
if (!approval.IsApproved)
{
    Console.Error.WriteLine($"{ExternalCredentialHeaders.ApprovedOperation} does not approve an operation: '{args[0]}'");
    // A header that does not approve stops here with exit code 1, before any outcome is built.
    return 1;
}

var status = args[1];
var outcome = new MutationOutcomeV1(
    MutationContractVersions.V1, approval.OperationId, status, $"Operation {approval.OperationId} reported {status}.", null, []);

Console.WriteLine(JsonSerializer.Serialize(
    new Dictionary<string, MutationOutcomeV1> { [MutationMetadataKeys.Outcome] = outcome },
    new JsonSerializerOptions { WriteIndented = true }));

// Validity is checked only after printing, so an invalid status is still serialized and then
// reported with exit code 1.
var valid = MutationOutcomeStatuses.IsValid(status);
Console.WriteLine(valid ? $"status '{status}' is valid" : $"status '{status}' is not a valid outcome status");
return valid ? 0 : 1;
