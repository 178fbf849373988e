/*
 * Security contract covering access checks by item name, boolean and string policy lookups,
 * authentication, logoff, the current user name, audit event recording and a read-only list of
 * signature reasons.
 */
using System.Collections.Generic;
using System;
using SecurityInterfaces;

namespace NanoDropOne.Clients.Core.Interfaces.Security
{
    public interface ISecurityService
    {
        bool IsAccessAllowed(string accessItemName);

        bool AuthenticateUser();

        string CurrentUserName { get; }

        bool GetBooleanPolicyValue(string policyName);

        string GetStringPolicyValue(string policyName);

        void Logoff();

        /// <summary>
        /// The defaults for the optional parameters are built into each caller.
        /// </summary>
        void AddAuditEvent(AuditEventId id, AuditEventCategory category, AuditEventSeverity severity, IEnumerable<string> arguments = null,
                    string details = "", Guid objectId = default,
                    string objectName = "");

        IReadOnlyList<string> SignatureReasons { get; }
    }
}
