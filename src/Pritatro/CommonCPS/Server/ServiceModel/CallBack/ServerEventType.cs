/*
 * Serializable event kinds numbered from 0, with GroupCreated as the default value. Members up to
 * ConversionEvent take implicit values, so inserting one there shifts the number of every later
 * member up to ConversionEvent.
 */
using System;

namespace Pritatro.CommonCPS.Server.ServiceModel.CallBack
{
    [Serializable]
    public enum ServerEventType
    {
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

        /// <summary>
        /// ConversionEvent is 39 implicitly, so 40 continues the sequence; the explicit value fixes
        /// OTAPKeyCreated at 40 and OTAPKeyDeleted at 41 whatever happens above.
        /// </summary>
        OTAPKeyCreated = 40,
        OTAPKeyDeleted,

        PBBPasswordChanged=42,
        /// <summary>
        /// None is 43, the last member; since it is not 0, an unset ServerEventType reads as
        /// GroupCreated, not None.
        /// </summary>
        None = 43

    }
}
