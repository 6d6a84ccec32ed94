/*
 * Carries the fields of one site selection entry as a data contract; ConvertTo turns it into a
 * TGSASelSite with the same values.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class TGSASelSiteSummary : CloneableObj
    {
        [DataMember]
        public Guid Uuid { get; set; }
        [DataMember]
        public byte[] Timestamp { get; set; }
        [DataMember]
        public Guid? SystemUuid { get; set; }
        [DataMember]
        public Guid? TGSASiteSelUuid { get; set; }
        [DataMember]
        public Guid? SiteUuid { get; set; }
        [DataMember]
        public bool Allowed { get; set; }
        [DataMember]
        public bool AlwaysStream { get; set; }
        [DataMember]
        public Int32 SiteID { get; set; }
        [DataMember]
        public string SiteAlias { get; set; }

        /// <summary>
        /// Copies all nine properties one-to-one into a new object. Timestamp is the same array
        /// instance, so changes to its bytes show through both objects.
        /// </summary>
        public TGSASelSite ConvertTo()
        {
            return new TGSASelSite
            {
                Uuid = this.Uuid,
                Timestamp = this.Timestamp,
                SystemUuid = this.SystemUuid,
                TGSASiteSelUuid = this.TGSASiteSelUuid,
                SiteUuid = this.SiteUuid,
                Allowed = this.Allowed,
                AlwaysStream = this.AlwaysStream,
                SiteID = this.SiteID,
                SiteAlias = this.SiteAlias,
            };
        }
    }
}
