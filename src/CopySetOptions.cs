/*
 * Where a copied set applies, explicit 0 to 2: no configuration, the current one, or all of them.
 */
using System;
namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum CopySetOptions
    {
        Do_Not_Apply_To_Any_Configuration = 0,
        Apply_To_Current_Configuration = 1,
        Apply_To_All_Configurations = 2,
    }
}
