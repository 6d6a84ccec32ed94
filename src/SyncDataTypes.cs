/*
 * Serializable kinds of synchronized data, numbered 0 to 14 with explicit values so each number
 * stays fixed.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum SyncDataTypes
    {
        CodeplugProperties = 0,
        RadioProperties = 1,
        RadioSystems = 2,
        FNE = 3,
        DataProfiles = 4,
        LanguagePackData = 5,
        VoiceAnnouncementData = 6,
        TextToSpeechData = 7,
        KeyDatas = 8,
        ConfigColumnProperties = 9,
        ApkApplicationData = 10,
        /// <summary>
        /// PCRRadioSystems (11) is a separate kind from RadioSystems (2), and PCRSiteSelections
        /// follows at 14.
        /// </summary>
        PCRRadioSystems = 11,
        Password = 12,
        Zone = 13,
        PCRSiteSelections = 14,
    };
}
