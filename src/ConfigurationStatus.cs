using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Whether a configuration can be changed by the current caller.
    /// </summary>
    [Serializable]
    public enum ConfigurationStatus
    {
        // this config is reserved by others.
        Reserved = 0,
        // this config is updatable.
        Updatable = 1,
        
    }
}
