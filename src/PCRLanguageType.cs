using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Flags enum with hex literals. Use the member names rather than decimal numbers read from the
    /// literals.
    /// </summary>
    [Flags]
    public enum PCRLanguageType
    {
        de_DE  = 0x00001,
        es_CO  = 0x00002,
        es_ES  = 0x00004,
        fr_FR  = 0x00008,
        it_IT  = 0x00016,
        pl_PL  = 0x00032,
        pt_BR  = 0x00064,
        ru_RU  = 0x00128,
        zh_CN  = 598
    }
}
