namespace Pritatro.CommonCPS.Server.EntityModel
{
    // PackageType order was designated by Server development team, any client application can not change it.
    public enum PackageType
    {
        Firmware = 0,
        Codeplug = 1,
        VoiceAnnouncement = 2,
        TextToSpeech = 3,
        LanguagePack = 4,
        FirmwareCodeplugPairGroup = 5,
        ProvisioningPackage = 6,
        Application = 7,
        HomeSetPackage = 8,
        /// <summary>
        /// UEFileUpload is the highest value at 9, so a new type takes 10.
        /// </summary>
        UEFileUpload = 9,
    }
}
