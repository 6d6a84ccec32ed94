/*
 * PBB feature codes with implicit values 0 to 11 in declaration order; adding a member mid-list
 * renumbers those after it.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PBBFeatureCode
    {
        PSLTE_b20,               
        PSLTE_AppCentral_uns_location, 
        PSLTE_AppCentral_uns_presence,
        PSLTE_AppCentral_priority,   
        PSLTE_b14_public_safety, 
        PSLTE_AppCentral_quickaction, 
        PSLTE_AppCentral_rrc,     
        PSLTE_sim_unlock,
        PSLTE_vpn,
        PSLTE_b13_vzw,
        REDWALL_IntegrityMonitoring,
        /// <summary>
        /// adaptive_audio is 11, the last value.
        /// </summary>
        adaptive_audio,
    }
}
