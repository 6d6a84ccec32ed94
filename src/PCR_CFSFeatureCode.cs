/*
 * Feature codes for PCR radios, each tagged with a FeatureCode attribute whose group can be read
 * from the number range. Values 0 to 50 are RadioSingle features, 100 to 102 Application features
 * and 200 to 206 CapacityMax features. Values from 10000 up are combination codes: their attribute
 * takes an array of other members of this enum instead of a FeatureCodeType, and each name joins
 * the listed codes with OR. The attribute is therefore built in two ways here, from one
 * FeatureCodeType or from a list of members.
 */
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PCR_CFSFeatureCode
    {
        /// <summary>
        /// The RadioSingle block runs from 0 to 50 with no gaps, so the next free number in this
        /// block is 51.
        /// </summary>
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_DIGITAL = 0,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_IPSITECON = 1,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_CAPPLUS = 2,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_LCP = 3,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_DMM = 4,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_NEPTUNE = 5,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_ENHGPS = 6,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_GPSEN = 7,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_DGTLPHNPTC = 8,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_CONNECT_PLUS_MANDOWN = 9,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_ENHPRIVACY = 10,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_TRANSINT = 11,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_BTDATASERVICE = 12,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_RAS = 13,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_WIRELINEVANDDL1 = 14,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_WIRELINEVANDDL2 = 15,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_ATEXCSAMANDOWN = 16,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_MTRTOPHNFWCVT = 17,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_5TONE = 18,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_DGTEMGR = 19,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_RMTMNT = 20,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_RDIHBT = 21,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_PDT = 22,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_DIGITALVOTING = 23,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_AESPRIVACY = 24,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_BTPERMANENTDISCOVERABLEMODE = 25,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_KEEPALIVE = 26,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_EOB = 27,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_CBFREQUENCY = 28,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_EOT = 29,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_MULTIBUTTONPTT = 30,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_TTS = 31,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_LCPEXTENDED = 32,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_GPSPRIORITYOVERVOICE = 33,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_OTAR = 34,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_NOISESUPPRESSORFORSINCPLUS = 35,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_TMSMAXSEND280 = 36,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_WIFI = 37,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_AUTHRADIODISABLE = 38,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_TRANSMITINHIBIT = 39,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_SATELLITERECEIVER = 40,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_DIGITALAUDIO = 41,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_THIRDPTYDMRLNKCTL = 42,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_INDOORLOCATION = 43,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_CAPACITYMAXCOMPREHENSIVE = 44,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_CAPACITYMAXADVANTAGE = 45,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_SINGLEFREQUENCYREPEATER = 46,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_MUTEMODE = 47,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_BLUETOOTH = 48,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_ATPTT = 49,
        [FeatureCode(FeatureCodeType.RadioSingle)]  CFS_RXAUDIOLEVELING = 50,
        /// <summary>
        /// Application codes restart at 100, leaving 51 to 99 unused between the RadioSingle and
        /// Application blocks.
        /// </summary>
        [FeatureCode(FeatureCodeType.Application)]  CFS_APP_NPSPAC = 100,
        [FeatureCode(FeatureCodeType.Application)]  CFS_APP_25KHZ = 101,
        [FeatureCode(FeatureCodeType.Application)]  CFS_APP_NONSPAINFREQ = 102,
        /// <summary>
        /// CapacityMax codes start at 200 and run to 206; all of their names share the DMR3 prefix.
        /// </summary>
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_SYS_CONTROLLER = 200,
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_SITE = 201,
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_SYS_ADVISOR = 202,
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_SYS_ADVISOR_NBI = 203,
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_VOICE_GATEWAY = 204,
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_VOICE_TALKPATH = 205,
        [FeatureCode(FeatureCodeType.CapacityMax)]  CFS_DMR3_DATA_GATEWAY = 206,
        /// <summary>
        /// Example: 10000 lists CFS_CAPPLUS (2) and CFS_IPSITECON (1), in that order; members
        /// declared above can appear in the attribute's array because enum members are constants,
        /// which attribute arguments accept.
        /// </summary>
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_CAPPLUS,   PCR_CFSFeatureCode.CFS_IPSITECON})] CFS_CAPPLUS_OR_CFS_IPSITECON = 10000,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_CAPPLUS,   PCR_CFSFeatureCode.CFS_LCP})]       CFS_CAPPLUS_OR_CFS_LCP = 10001,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_IPSITECON, PCR_CFSFeatureCode.CFS_LCP})]       CFS_IPSITECON_OR_CFS_LCP = 10002,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_IPSITECON, PCR_CFSFeatureCode.CFS_SATELLITERECEIVER})]       CFS_IPSITECON_OR_CFS_SATELLITERECEIVER = 10003,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_CAPPLUS,PCR_CFSFeatureCode.CFS_SATELLITERECEIVER})]       CFS_CAPPLUS_OR_CFS_SATELLITERECEIVER = 10004,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_LCP,PCR_CFSFeatureCode.CFS_SATELLITERECEIVER})]       CFS_LCP_OR_CFS_SATELLITERECEIVER = 10005,
        /// <summary>
        /// 10006 is the first three-code list: CFS_CAPPLUS (2), CFS_LCP (3) and
        /// CFS_SATELLITERECEIVER (40).
        /// </summary>
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_CAPPLUS,PCR_CFSFeatureCode.CFS_LCP,PCR_CFSFeatureCode.CFS_SATELLITERECEIVER})]       CFS_CAPPLUS_OR_CFS_LCP_OR_CFS_SATELLITERECEIVER = 10006,
        /// <summary>
        /// 10007 pairs the two CapacityMax radio features, 44 and 45, which sit in the RadioSingle
        /// block rather than the 200 block.
        /// </summary>
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_CAPACITYMAXCOMPREHENSIVE,PCR_CFSFeatureCode.CFS_CAPACITYMAXADVANTAGE})] CFS_CAPACITYMAXCOMPREHENSIVE_OR_CFS_CAPACITYMAXADVANTAGE = 10007,
        /// <summary>
        /// The longest lists hold four codes, e.g. 10008: CFS_IPSITECON (1), CFS_LCP (3),
        /// CFS_CAPACITYMAXCOMPREHENSIVE (44) and CFS_CAPACITYMAXADVANTAGE (45).
        /// </summary>
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_IPSITECON,PCR_CFSFeatureCode.CFS_LCP,PCR_CFSFeatureCode.CFS_CAPACITYMAXCOMPREHENSIVE,PCR_CFSFeatureCode.CFS_CAPACITYMAXADVANTAGE})] CFS_IPSITECON_OR_CFS_LCP_OR_CFS_CAPACITYMAXCOMPREHENSIVE_OR_CFS_CAPACITYMAXADVANTAGE = 10008,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_LCP,PCR_CFSFeatureCode.CFS_CAPACITYMAXCOMPREHENSIVE,PCR_CFSFeatureCode.CFS_CAPACITYMAXADVANTAGE})] CFS_LCP_OR_CFS_CAPACITYMAXCOMPREHENSIVE_OR_CFS_CAPACITYMAXADVANTAGE = 10009,
        [FeatureCode(new PCR_CFSFeatureCode[]{PCR_CFSFeatureCode.CFS_CAPPLUS,PCR_CFSFeatureCode.CFS_LCP,PCR_CFSFeatureCode.CFS_CAPACITYMAXCOMPREHENSIVE,PCR_CFSFeatureCode.CFS_CAPACITYMAXADVANTAGE})] CFS_CAPPLUS_OR_CFS_LCP_OR_CFS_CAPACITYMAXCOMPREHENSIVE_OR_CFS_CAPACITYMAXADVANTAGE = 10010,
    }
}
