/*
 * Serializable ID kinds with explicit values 0 to 2.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum DeviceIDType
    {
        DeviceID = 0,
        RRPLogicalID = 1,
        DMR3RRPDeviceID = 2,
    }
}
