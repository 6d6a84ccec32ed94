namespace Pritatro.CommonCPS.Server.EntityModel.CallBacks
{
    /// <summary>
    /// define send to client businesses events,
    /// each event member defines the event for one version,
    /// e.g. Group changed,
    /// if group changed, the date time refreshed to the groupType
    /// and client RM will ask for a who group update
    /// </summary>
    public enum ClientEventType
    {
        /// <summary>
        /// Only GroupCreated has an explicit value, so every member after it is numbered by
        /// position. ConversionEvent is 39 here, matching ServerEventType. From 40 on the two enums
        /// differ: OfflineJobForceRemoveWhileImportExport is 40, JobCancelled through JobPending
        /// are 41 to 44, and PBBPasswordChanged is 45, whereas it is 42 in ServerEventType.
        /// </summary>
        GroupCreated = 0x00,
        GroupChanged,
        GroupDeleted,
        MoveDeviceFromGroup,

        JobContainerCreated,
        JobContainerChanged,
        JobContainerDeleted,

        JobCreated,
        JobChanged,
        JobDeleted,

        RadioCreated,
        RadioChanged,
        RadioSummaryChanged,
        RadioDeleted,

        PackageCreated,
        PackageChanged,
        PackageDeleted,

        CodeplugCreated,
        CodeplugChanged,
        CodeplugDeleted,

        TemplateCreated,
        TemplateChanged,
        TemplateDeleted,

        APXRadioSystemAdded,
        APXRadioSystemChanged,
        APXRadioSystemDeleted,

        APXDataProfileAdded,
        APXDataProfileChanged,
        APXDataProfileDeleted,

        OTAPKeyChanged,

        RadioLicenseUpdated,
        RadioLicenseDeleted,

        ConfigurationAdded,
        ConfigurationDeleted,
        ConfigurationChanged,

        KeyCreated,
        KeyChanged,
        KeyDeleted,
        
        DBMigrationEvent,

        ConversionEvent,

        OfflineJobForceRemoveWhileImportExport,

        JobCancelled,
        JobExpired,
        JobRunning,         // State not defined yet
        JobPending,         // State not defined yet
        PBBPasswordChanged,
    };
}
