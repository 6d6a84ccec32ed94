/*
 * Bit flags marking which kinds of content changed, one bit each from 1 to 4096, so a mix such as
 * CP | FW is 3; ChangeType is a separate two-value kind.
 */
using System;
namespace Pritatro.CommonCPS.Server.EntityModel
{  
	[Flags]
    public enum ChangeIndicator
    {
	    CP = 1,
		FW = 2,
        VA = 4,
        LP = 8,
		Apx_FlashCode = 16,
		Matrix_CFS = 32,
        MisMatch = 64,
        PBB_ProvisioningPackage = 128,
        PBB_Apps = 256,
        PBB_CFS = 512,
        TTS = 1024,
        PBB_HomeSet = 2048,
        PBB_UEFileUpload = 4096,
    }
    public enum ChangeType
    {
        Modify,
        SystemReload,
    };
}
