/*
 * Bit flags for device models, stored as long, with single-model bits and named unions of them.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Flags]
    public enum MatrixCfsModelType : long
    {
        None = 0x0,

        MatrixSubscriber = 0x00000001, // 1

        ParadiseSubscriberNormal = 0x00000002, //2

        ParadisePA = 0x00000004, //4

        ParadiseLightSubscriber = 0x00000008, // 8

        CypherRepeater = 0x00000010, // 16

        BanditRepeater = 0x00000020, //32

        ParadiseRepeaterNormal = 0x00000040, // 64

        /// <summary>
        /// DMR3Controller is in neither AllSubscriber nor AllRepeater; only AllModels covers it.
        /// </summary>
        DMR3Controller = 0x00000080, //128

        ParadiseRepeaterAndros = 0x00000100, //256        

        ParadiseSubscriber = ParadisePA | ParadiseSubscriberNormal, //6

        AllSubscriber = MatrixSubscriber | ParadiseSubscriber | ParadiseLightSubscriber, //15

        MatrixRepeater = CypherRepeater | BanditRepeater,   // 48

        ParadiseRepeater = ParadiseRepeaterNormal | ParadiseRepeaterAndros, //320

        AllRepeater = MatrixRepeater | ParadiseRepeater, //368        
        
        /// <summary>
        /// As a long, 0xFFFFFFFF is positive with only the low 32 bits set, so it covers every bit
        /// above, but a model at 1L &lt;&lt; 32 or higher would fall outside it.
        /// </summary>
        AllModels = 0xFFFFFFFF, //4294967295
    }
}
