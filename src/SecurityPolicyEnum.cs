namespace NanoDropOne.Clients.Core.Interfaces.Security
{
    /// <summary>
    /// Members have no explicit values, so each takes its position from zero; inserting or
    /// reordering members shifts every later value and changes what any stored or exchanged number
    /// means. Add new members at the end.
    /// </summary>
    public enum SecurityPolicyEnum
    {
        // default policy settings

        PreventCancelDataCollection,

        // if true, local data store is enabled for new methods
        AllowMethodCreate,

        // if true, local data store is enabled for method deletion
        AllowMethodDelete,

        // if true, local data store is enabled for data deletion
        AllowDataDelete,

        /// <summary>
        /// Ordinal 4, counted from PreventCancelDataCollection at 0.
        /// </summary>
        AllowSecurityServerModify,

        /// <summary>
        /// Ordinal 5, just before NumMinutesLogOff.
        /// </summary>
        PreventOverwrite,

        // number of minutes before an inactive client is logged off;
        // set to 0 if auto log off is disabled
        NumMinutesLogOff,

        // prevent users from entering a custom signature reason
        PreventCustomSignatureReason,

        // require a predefined signature reason for spectrum deletions
        // and/or experiment sequence deletions
        RequireReasonOnSpec,

        // require e-signature for saving spectrum or spectra
        ForceSigSpectra,

        // prevent users from modifying the name of any spectrum
        PreventSpectrumRename,

        // prevent users from deleting any spectrum or spectra
        PreventSpectrumDeletion,

        //prevent users from executing/starting any workflows
        //that are not defined as qualification workflows (i.e. IQ/OQ/PQ).
        PreventExecutingUserWorkflows,

        // prevent users from executing/starting qualification workflows
        PreventExecutingQualificationWorkflows,

        // prevent users from deleting libraries
        PreventLibraryDeletion,

        // prevent users from deleting compounds from the library
        PreventCompoundDeletion,

        // prevent users from adding spectra to the library
        // from within the library application
        PreventAddingSpectraToLibrary,

        // prevent users from editing library compound properties
        // (Cpd Name, CAS#, MF, MW, Synonyms, Solvent)
        // from within the library application
        PreventEditingCompoundFields,

        // prevent users from editing the library database location
        // from within the library application
        PreventEditingLibraryLocations,

        // prevent users from adding library spectra
        // to the experiment sample list panel
        PreventAddingLibrarySpectraToTheProject,

        // prevent the user from signing a signed file a second time
        PreventMultipleSigning,

        // prevent user from making instrument data file importions
        PreventInstrumentDataFileImport,

        // prevent user from entering their own sign reason
        PreventSignReasonEntry,

        // Force esignature for new experiments
        ForceSignExperiment,

        // Prevent the canceling of signatures
        PreventCancelSignature,

        // Force esignature for new custom method
        ForceSignCustomMethod,

        // Force esignature for new Nucleic Esignature
        ForceSignNED,

        // Initial SECURITY_AUTO_EXPORT_DIR value
        InitialAutoExportsDir,

        // Force esignature when importing experiment
        ForceSignImportingExperiment,

        // Force esignature when exporting experiment
        ForceSignExportingExperiment,
    }
}
