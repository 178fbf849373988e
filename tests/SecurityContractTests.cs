/*
 * Uses reflection to check that the constant tables keep their stored values. Access names must
 * equal their member names except RunApplication, policy setting names must carry a fixed prefix,
 * and both enums must keep fixed numbers. A recording implementation shows what AddAuditEvent's
 * optional parameters supply when a caller passes only the first three.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SecurityInterfaces;
using Xunit;

namespace NanoDropOne.Clients.Core.Interfaces.Security.Tests
{
    public class SecurityContractTests
    {
        /// <summary>
        /// Returns the public static fields that are literals, which covers const strings and enum
        /// members alike. Callers index the fields in the order reflection returns them.
        /// </summary>
        private static IEnumerable<FieldInfo> Constants(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral);
        }

        [Fact]
        public void AccessNamesAreMemberNamesExceptRunApplication()
        {
            foreach (var field in Constants(typeof(AccessNames)))
            {
                // For example, a field named EditSample must hold "EditSample", while
                // RunApplication must hold "1".
                var expected = field.Name == nameof(AccessNames.RunApplication) ? "1" : field.Name;
                Assert.Equal(expected, (string)field.GetValue(null));
            }
        }

        [Fact]
        public void PolicySettingNamesCarryTheOptionsPrefix()
        {
            foreach (var field in Constants(typeof(PolicySettingNames)))
            {
                // For example, InitialAutoExportsDir must hold "options InitialAutoExportsDir",
                // with one space after the prefix.
                Assert.Equal("options " + field.Name, (string)field.GetValue(null));
            }
        }

        [Fact]
        public void SecurityPolicyEnumCountsFromZeroInDeclaredOrder()
        {
            var fields = Constants(typeof(SecurityPolicyEnum)).ToList();
            for (var i = 0; i < fields.Count; i++)
            {
                // The i-th field must have value i, so the members run from zero with no gaps or
                // repeats.
                Assert.Equal(i, (int)fields[i].GetValue(null));
            }
            Assert.Equal(0, (int)SecurityPolicyEnum.PreventCancelDataCollection);
            Assert.Equal(4, (int)SecurityPolicyEnum.AllowSecurityServerModify);
            Assert.Equal(5, (int)SecurityPolicyEnum.PreventOverwrite);
            Assert.Equal(6, (int)SecurityPolicyEnum.NumMinutesLogOff);
            // Together with the loop, a last member of ForceSignExportingExperiment at 29 means
            // there are exactly thirty members.
            Assert.Equal(nameof(SecurityPolicyEnum.ForceSignExportingExperiment), fields.Last().Name);
            Assert.Equal(29, (int)SecurityPolicyEnum.ForceSignExportingExperiment);
        }

        [Fact]
        public void DataSecurityEntitlementKeepsItsStoredValues()
        {
            Assert.Equal(0, (int)DataSecurityEntitlement.None);
            Assert.Equal(1, (int)DataSecurityEntitlement.Local);
            Assert.Equal(2, (int)DataSecurityEntitlement.Distributed);
            Assert.True(Attribute.IsDefined(typeof(DataSecurityEntitlement), typeof(SerializableAttribute)));
        }

        [Fact]
        public void AddAuditEventFillsOptionalArgumentsWithDefaults()
        {
            var recorder = new RecordingSecurityService();
            // The call goes through the interface-typed variable so the compiler fills in the
            // interface's optional defaults. The recorder's own method declares none.
            ISecurityService service = recorder;

            service.AddAuditEvent(default(AuditEventId), default(AuditEventCategory), default(AuditEventSeverity));

            Assert.Null(recorder.Arguments);
            Assert.Equal("", recorder.Details);
            Assert.Equal(Guid.Empty, recorder.ObjectId);
            Assert.Equal("", recorder.ObjectName);
        }

        /// <summary>
        /// Records the last audit event; the other members are not used by these tests.
        /// </summary>
        private class RecordingSecurityService : ISecurityService
        {
            /// <summary>
            /// Each field starts at a value other than the one the test expects: an empty array, a
            /// fresh Guid, and null where "" is expected. Every assertion therefore proves that the
            /// call wrote that field.
            /// </summary>
            public IEnumerable<string> Arguments = new string[0];
            public string Details;
            public Guid ObjectId = Guid.NewGuid();
            public string ObjectName;

            /// <summary>
            /// These members throw, so any test that reaches them fails instead of getting an
            /// invented answer.
            /// </summary>
            public string CurrentUserName => throw new NotSupportedException();

            public IReadOnlyList<string> SignatureReasons => throw new NotSupportedException();

            public bool IsAccessAllowed(string accessItemName) => throw new NotSupportedException();

            public bool AuthenticateUser() => throw new NotSupportedException();

            public bool GetBooleanPolicyValue(string policyName) => throw new NotSupportedException();

            public string GetStringPolicyValue(string policyName) => throw new NotSupportedException();

            public void Logoff() => throw new NotSupportedException();

            public void AddAuditEvent(AuditEventId id, AuditEventCategory category, AuditEventSeverity severity,
                IEnumerable<string> arguments, string details, Guid objectId, string objectName)
            {
                Arguments = arguments;
                Details = details;
                ObjectId = objectId;
                ObjectName = objectName;
            }
        }
    }
}
