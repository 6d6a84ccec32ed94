/*
 * Shared constants that group product families, list the app option keys and PCR regions, and set
 * a parameter count cap.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class CommonConsts
    {
        public const ProductFamily ProductFamilies_ASTRO = ProductFamily.APX;
        public const ProductFamily ProductFamilies_PBB = ProductFamily.PBB;
        public const ProductFamily ProductFamilies_Converged = ProductFamily.Denali;
        /// <summary>
        /// Several families are joined by bitwise OR, so membership in this group is tested with a
        /// mask rather than with equality.
        /// </summary>
        public const ProductFamily ProductFamilies_PCR = ProductFamily.Matrix | ProductFamily.Paradise | ProductFamily.Phoenix | ProductFamily.MatrixRepeater | ProductFamily.ParadiseRepeater | ProductFamily.ParadiseLight | ProductFamily.DMR3Controller | ProductFamily.MNIS;
        public const string APP_OPTION_NPSPAC = "NA_TRBOCPS_NPSPAC";
        public const string APP_OPTION_25KHZ = "NA_TRBOCPS_25KHZ";
        /// <summary>
        /// These are static arrays rather than constants, so their elements can be changed at run
        /// time by any caller.
        /// </summary>
        public static string[] AllAppOptions = new string[] { APP_OPTION_NPSPAC, APP_OPTION_25KHZ };
        public static RegionName[] AllPCRRegios = new RegionName[] { RegionName.NA, RegionName.AS, RegionName.LA, RegionName.EMEA };
        public const int MaxParameterCount = 1000;
    }
}
