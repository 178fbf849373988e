/*
 * Holds fixed string names for access items, of the kind passed as the string argument of
 * ISecurityService.IsAccessAllowed.
 */
namespace NanoDropOne.Clients.Core.Interfaces.Security
{
    public class AccessNames
    {
        /// <summary>
        /// Every other constant here holds its own member name as its value; this one holds a short
        /// literal instead, and const values are copied into callers at build time.
        /// </summary>
        public const string RunApplication = "1";
        public const string ConfigureSecurityServer = "ConfigureSecurityServer";
        public const string DeleteExperiment = "DeleteExperiment";

        public const string EditExperimentName = "EditExperimentName";

        public const string DeleteSample = "DeleteSample";

        public const string EditSample = "EditSample";

        public const string ManageCustomMethods = "ManageCustomMethods";

        public const string ManageProteinEditor = "ManageProteinEditor";

        public const string PerformDiagnostics = "PerformDiagnostics";

        public const string EditSettings = "EditSettings";

        public const string ManageKineticsMethods = "ManageKineticsMethods";

        public const string ManageDyeEditor = "ManageDyeEditor";
    }
}
