/*
 * Object kinds that can be validated, numbered 0 to 23 with explicit values that keep each number
 * fixed.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ValidateFieldType
    {
        Radio = 0,
        Codeplug = 1,
        Template = 2,
        Configuration = 3,
        Package = 4,
        MatrixKey = 5,
        APXRadioSystem = 6,
        APXDataProfile = 7,
        Group = 8,
        Job = 9,
        JobContainer = 10,
        PCRRadioSystem = 11,
        DataMiningQueryGroup = 12,
        DataMiningQuerySummary = 13,
        ConfigurationSet = 14,
        ApplicationFeatureSummary = 15,
        PCRSiteSelection = 16,
        IPProgramSystem = 17,
        /// <summary>
        /// Values 18 to 23 cover SAC and TGSA objects, each as a record, a selected site and a site
        /// selection.
        /// </summary>
        SACRecord=18,
        SACSelSite=19,
        SACSiteSelection=20,
        TGSARecord=21,
        TGSASelSite=22,
        TGSASiteSelection=23
    }
}
