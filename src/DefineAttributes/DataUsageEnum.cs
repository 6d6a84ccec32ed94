/*
 * Data usage kinds; value 3 equals values 1 and 2 combined bitwise, though the enum has no Flags
 * attribute.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel.DefineAttributes
{
    [Serializable]
    public enum DataUsageEnum
    {
        RadioSpecific = 1,
        NeedSyncFromConfiguration = 2,
        NeedSyncFromConfigurationandRadioSpecific = 3,
    }
}
