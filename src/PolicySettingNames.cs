/*
 * Holds policy setting names as string constants, of the kind passed by name to
 * GetBooleanPolicyValue or GetStringPolicyValue. Each value is the literal prefix "options "
 * followed by the member name, so the value differs from the member name and callers must pass the
 * value.
 */
namespace NanoDropOne.Clients.Core.Interfaces.Security
{
    public class PolicySettingNames
    {
        /// <summary>
        /// Because these are const, their values are copied into calling assemblies at build time,
        /// so changing one means rebuilding those callers.
        /// </summary>
        public const string InitialAutoExportsDir = "options InitialAutoExportsDir";
        /// <summary>
        /// Renaming a similarly named SecurityPolicyEnum member leaves these literal strings
        /// unchanged.
        /// </summary>
        public const string PreventSignCancellation = "options PreventSignCancellation";
        public const string PreventSignReasonEntry = "options PreventSignReasonEntry";
        public const string ForceSignExperiment = "options ForceSignExperiment";
        public const string ForceSignCustomMethod = "options ForceSignCustomMethod";
        public const string ForceSignNED = "options ForceSignNED";
        public const string ForceSignProteinMethod = "options ForceSignProteinMethod";
        public const string ForceSignDyeMethod = "options ForceSignDyeMethod";
        public const string ForceSignHistory = "options ForceSignHistory";
        public const string PreventImportOfInstrumentDataFile = "options PreventImportOfInstrumentDataFile";
        public const string PreventExportToInstrumentDataFile = "options PreventExportToInstrumentDataFile";
        public const string ForceSignImporting = "options ForceSignImporting";
        public const string ForceSignExporting = "options ForceSignExporting";
        public const string ForceSignKineticsMethod = "options ForceSignKineticsMethod";
        public const string AllowMethodCreate = "options AllowMethodCreate";
        public const string AllowMethodDelete = "options AllowMethodDelete";
        public const string AllowDataDelete = "options AllowDataDelete";
    }
}
