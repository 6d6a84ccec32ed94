/*
 * Bit flags for ways of reaching a device, each marked EnumMember so data contracts carry the
 * member names.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract]
    [Flags]
    public enum ConnectionMethod
    {
        [EnumMember]
        None = 0x0, //None
        [EnumMember]
        WIRED = 0x1, //Wired Programming
        [EnumMember]
        OTAP = 0x2, //OTAP
        [EnumMember]
        RRP = 0x4, //RRP
        [EnumMember]
        PROVISIONING = 0x8, //Provisioning
		[EnumMember]
        DMR3RRP = 0x10, //DMR3RRP
        [EnumMember]
        WIFI = 0x20, // WIFI
		/// <summary>
		/// USBOrWIFI is 0x21, so HasFlag(USBOrWIFI) needs both bits set, while (m &amp; USBOrWIFI)
		/// != 0 accepts either one.
		/// </summary>
		[EnumMember]
        USBOrWIFI = WIRED | WIFI, //USB or Wifi
    }
}
