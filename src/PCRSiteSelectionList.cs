/*
 * Wraps a list of PCRSiteSelection objects as one data-contract value; with no constructor, the
 * list starts null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRSiteSelectionList
    {
        [DataMember]
        public List<PCRSiteSelection> PCRSiteSelections { get; set; }
    }
}
