/*
 * Site contract for DMR3 site selection data: site IDs and name, selected and preferred flags,
 * channel plan and band names, and a preference level. Equality is by site ID only.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRDMR3Site : CloneableObj, IEquatable<PCRDMR3Site>
    {
        [DataMember]
        public string DMR3SiteUUID { get; set; }

        [DataMember]
        public int DMR3SiteID { get; set; }

        [DataMember]
        public string DMR3SiteName { get; set; }

        [DataMember]
        public bool IsSelected { get; set; }

        [DataMember]
        public bool IsPreferred { get; set; }

        [DataMember]
        public string ChannelPlanUUID { get; set; }

        [DataMember]
        public string ChannelPlanName { get; set; }

        [DataMember]
        public string BandName { get; set; }

        [DataMember]
        public PreferLevel PreferenceLevel { get; set; }

        #region IEquatable<PCRDMR3Site> members

        /// <summary>
        /// A null other gives false; otherwise only DMR3SiteID is compared, so two sites with the
        /// same ID but different names, plans or flags count as equal. Generic collections such as
        /// List&lt;T&gt;.Contains use this method through the default equality comparer.
        /// </summary>
        public bool Equals(PCRDMR3Site other)
        {
            if (other == null)
            {
                return false;
            }
            else
            {
                if (this.DMR3SiteID == other.DMR3SiteID)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
