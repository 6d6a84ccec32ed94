using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Define which entity a field belong to
    /// </summary>
    [Serializable]
    public enum EntityType
    {
        // reserved
        None = 0,
        // radio device
        Radio = 1,
        // codeplug
        Codeplug = 2,
        // template codeplug
        Template = 3,
        /// <summary>
        /// Values 4 and up are explicit, so stored numbers stay fixed when members are added. A new
        /// entity needs the next unused number.
        /// </summary>
        MatrixKey = 4,
        Package = 5,
        APXRadioSystem = 6,
        APXDataProfile = 7,
        Group = 8,
        RadioFeature = 9,
        RMFile = 10,
        Configuration = 11
    }
}
