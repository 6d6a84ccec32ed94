/*
 * Job kinds, each tagged through JobTypeAttribute with one of three categories: read/write, batch
 * operation or database migration. No value is explicit, so each member's number is its position:
 * read/write jobs are 0 to 4, batch jobs 5 to 77, migration jobs 78 to 99, and UnAssigned is 100.
 * The category lives only in the attribute, found by reflection on the member's field, not in the
 * number, although the blocks happen to be contiguous.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Category values are implicit: ReadWrite is 0, BatchOperation 1 and DBMigration 2.
    /// </summary>
    [Serializable]
    public enum JobTypCategory
    {
        ReadWrite,
        BatchOperation,
        DBMigration,
    }

    /// <summary>
    /// Because values follow position, adding a member anywhere but at the end renumbers all later
    /// ones, so a stored or transmitted integer then names a different job; for example, a new job
    /// inserted before ImportArchive takes value 5, and an old 5 reads as that new job.
    /// </summary>
    [Serializable]
    public enum JobType
    {
        /*ReadWriteJobs**/
        [JobTypeAttribute(JobTypCategory.ReadWrite)]
        Read,
        /// <summary>
        /// Read/write jobs run 0 to 4: Read 0, WriteNoSwitchover 1, WriteWithSwitchover 2,
        /// Switchover 3 and FactoryReset 4.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.ReadWrite)]
        WriteNoSwitchover,
        [JobTypeAttribute(JobTypCategory.ReadWrite)]
        WriteWithSwitchover,
        [JobTypeAttribute(JobTypCategory.ReadWrite)]
        Switchover,
        [JobTypeAttribute(JobTypCategory.ReadWrite)]
        FactoryReset,
        /*ReadWriteJobs**/

        /*BatchJobs**/
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportArchive,
        /// <summary>
        /// ImportArchive, just above, is 5 and is the first batch value; DeleteRadios is 6.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteRadios,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        CompleteRadio,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectTemplate,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectConfiguration,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteTemplate,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteKeys,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportLanguagePacks,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteConfiguration,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteSetTelePort,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeletePackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportFirmwarePacks,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportVAPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportTTSPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportTemplates,
        /// <summary>
        /// The apply jobs ApplyMVO, ApplyTemplate and ApplyConfiguration are 20, 21 and 22.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ApplyMVO,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ApplyTemplate,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ApplyConfiguration,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DiscardCodeplugChanges,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        UpgradeRadio,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportRadioFromCSV,
        /// <summary>
        /// Similar names can fall in different categories: ScheduleJob is batch value 26, while
        /// ScheduleMigrationJob is migration value 89, so check the attribute, not the name.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ScheduleJob,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        MoveDevices,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        Flashport,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportCSV,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        UpgradeFirmware,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        UpgradeLanguagePack,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectLanguagePack,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SubmitLicenseAssignment,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        RecoverRadioLicense,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        RestoreRadioLicense,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        RecoverCMSCLicense,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        RestoreCMSCLicense,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SubmitAppLicense,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SubmitAppLicenseFile,
        /// <summary>
        /// License jobs run from SubmitLicenseAssignment (33) to RecoverAppLicense (41), but
        /// CancelJob sits among them at 40, so a numeric range over 33 to 41 also picks up
        /// CancelJob.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        CancelJob,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        RecoverAppLicense,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        UpdateRadio,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        CopyConfiguration,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportConfiguration,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ExportConfiguration,
        /// <summary>
        /// PBB package and password jobs run from ImportPBBProvisioningPackages (46) to
        /// ChangePBBPasswordValue (55); the home set jobs follow from 56 to 63.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportPBBProvisioningPackages,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportPBBAPKApplication,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectPBBAPKApplication,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectProvisioningPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectPBBFirmware,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectApkApplication,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeletePBBPassword,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        AddPBBPassword,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ChangePBBPasswordID,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ChangePBBPasswordValue,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportPBBHomeSetPackages,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectPBBHomeSetPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        UpdatePBBHomeSetPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DuplicatePBBHomeSetPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SavePBBHomeSetPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SaveAsPBBHomeSetPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ExportPBBHomeSetPackage,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        NewPBBHomeSetPackage,
        /// <summary>
        /// DeleteJobContainer is 64, followed by MoveQueries at 65 and DeleteQueries at 66.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteJobContainer,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        MoveQueries,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteQueries,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        UpgradeCodeplugVersion,
        /// <summary>
        /// UE file upload jobs are 68 to 70; DeleteSystems follows at 71.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ImportPBBUEFileUploadPackages,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeletePBBUEFileUploadPackages,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        SelectPBBUEFileUploadPackages,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteSystems,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        ApplyIPProgramSystem,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteSACRecord,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        AddTGSARecords,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        DeleteTGSARecords,
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        EditSACRecord,
        /// <summary>
        /// EditTGSARecord is 77, the last batch value; the migration block starts at 78 with
        /// DeviceCapabilityMigration.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.BatchOperation)]
        EditTGSARecord,
        

        /*BatchJobs**/

        /*DataMigration**/
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        DeviceCapabilityMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        GroupMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        VAMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        LPMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        PCRTTSMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        MatrixKeyMigration,
        /// <summary>
        /// FWMigration (84) and FirmwareMigration (94) are distinct members, each with its own
        /// value.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        FWMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        RadioMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        JobMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        TemplateMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        CodeplugMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        ScheduleMigrationJob,
        /// <summary>
        /// ApplyTemplateToRadio (90) carries the DBMigration tag, while ApplyTemplate (21) is a
        /// batch job.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        ApplyTemplateToRadio,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        AppMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        ProvisioningMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        PBBPasswordMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        FirmwareMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        HomeSetMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        PBBLicenseMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        CodeplugApplicationPairMigration,
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        RadioConversion,
        /// <summary>
        /// TemplateConversion is 99 and closes the migration block; UnAssigned below has no
        /// attribute, so reflection finds no category for it, and its value is 100.
        /// </summary>
        [JobTypeAttribute(JobTypCategory.DBMigration)]
        TemplateConversion,
        /*DataMigration**/

        /*default**/
        UnAssigned,

    }
}
