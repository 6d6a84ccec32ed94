using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Flags enum: each language is one bit, so languages combine and are tested apart.
    /// </summary>
    [Flags]
    public enum PCRLanguageType
    {
        de_DE  = 0x00001,
        es_CO  = 0x00002,
        es_ES  = 0x00004,
        fr_FR  = 0x00008,
        it_IT  = 0x00010,
        pl_PL  = 0x00020,
        pt_BR  = 0x00040,
        ru_RU  = 0x00080,
        zh_CN  = 0x00100
    }
}
