/*
 * Serializable pair of a DMR3SiteUUID string and whether that site is selected.
 */
using System;

using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRSiteSelectionItem
    {
        [DataMember]
        public string DMR3SiteUUID { get; set; }

        [DataMember]
        public bool IsSelected { get; set; }
    }
}
