/*
 * Builds an in-memory ISecurityService from a set of granted rights, a key-to-text policy map and
 * a list of signature reasons, then passes it to Use, which sees only the interface. Use checks
 * two rights, reads two policies, logs one audit event and prints two enum members cast to their
 * stored integers. The service keeps the caller's collections themselves rather than copies, so
 * its answers follow any later change to them.
 */
using System;
using System.Collections.Generic;
using SecurityInterfaces;

namespace NanoDropOne.Clients.Core.Interfaces.Security.Example
{
    /// <summary>
    /// Does the caller's part: builds an in-memory ISecurityService and hands it to code that uses it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Only RunApplication and EditSample are granted, and PreventSignReasonEntry is stored
            // as the text "true", which bool.Parse later turns into True.
            var service = new InMemorySecurityService(
                new HashSet<string> { AccessNames.RunApplication, AccessNames.EditSample },
                new Dictionary<string, string>
                {
                    [PolicySettingNames.PreventSignReasonEntry] = "true",
                    [PolicySettingNames.InitialAutoExportsDir] = "exports",
                },
                new[] { "Approved", "Reviewed" });
            Use(service);
        }

        private static void Use(ISecurityService security)
        {
            Console.WriteLine($"RunApplication allowed: {security.IsAccessAllowed(AccessNames.RunApplication)}");
            // The check is a plain set lookup, so this prints False unless the DeleteSample
            // constant equals one of the two granted strings.
            Console.WriteLine($"DeleteSample allowed: {security.IsAccessAllowed(AccessNames.DeleteSample)}");
            Console.WriteLine($"PreventSignReasonEntry: {security.GetBooleanPolicyValue(PolicySettingNames.PreventSignReasonEntry)}");
            Console.WriteLine($"InitialAutoExportsDir: {security.GetStringPolicyValue(PolicySettingNames.InitialAutoExportsDir)}");
            // Only three arguments are passed. C# takes the other parameters' optional defaults
            // from the declaration on the reference's static type, ISecurityService.
            // InMemorySecurityService's own method declares no defaults, so this call would not
            // compile on it directly.
            security.AddAuditEvent(default(AuditEventId), default(AuditEventCategory), default(AuditEventSeverity));
            Console.WriteLine($"Signature reasons: {string.Join(", ", security.SignatureReasons)}");
            // Casting to int prints the stored number, which the contract tests pin at 6 here and
            // at 2 on the next line.
            Console.WriteLine($"SecurityPolicyEnum.NumMinutesLogOff stored as {(int)SecurityPolicyEnum.NumMinutesLogOff}");
            Console.WriteLine($"DataSecurityEntitlement.Distributed stored as {(int)DataSecurityEntitlement.Distributed}");
        }

        /// <summary>
        /// Grants the stored rights, answers policies from a map of key to text and writes audit events to the console.
        /// </summary>
        private class InMemorySecurityService : ISecurityService
        {
            private readonly ISet<string> grantedRights;
            private readonly IDictionary<string, string> policies;

            public InMemorySecurityService(ISet<string> grantedRights, IDictionary<string, string> policies, IReadOnlyList<string> signatureReasons)
            {
                this.grantedRights = grantedRights;
                this.policies = policies;
                SignatureReasons = signatureReasons;
            }

            public string CurrentUserName => Environment.UserName;

            public IReadOnlyList<string> SignatureReasons { get; }

            /// <summary>
            /// A HashSet built without a comparer, as in Main, matches strings exactly and
            /// case-sensitively.
            /// </summary>
            public bool IsAccessAllowed(string accessItemName) => grantedRights.Contains(accessItemName);

            public bool AuthenticateUser() => true;

            /// <summary>
            /// A missing key gives false without parsing. A stored value must be "true" or "false"
            /// in any letter case, or bool.Parse throws FormatException.
            /// </summary>
            public bool GetBooleanPolicyValue(string policyName) =>
                policies.TryGetValue(policyName, out var value) && bool.Parse(value);

            public string GetStringPolicyValue(string policyName) =>
                policies.TryGetValue(policyName, out var value) ? value : null;

            public void Logoff()
            {
            }

            public void AddAuditEvent(AuditEventId id, AuditEventCategory category, AuditEventSeverity severity,
                IEnumerable<string> arguments, string details, Guid objectId, string objectName)
            {
                // Null arguments print as "none", and a null details or object name prints as
                // empty quotes.
                Console.WriteLine($"Audit event {id}/{category}/{severity} by {CurrentUserName}: arguments {(arguments == null ? "none" : string.Join(", ", arguments))}, details \"{details}\", object {objectId} \"{objectName}\"");
            }
        }
    }
}
