/*
 * Holds the current data model BLVersion, a PACType and a DBUpgradeStatus. The reference-typed
 * version starts null until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public class DBUpgradeVersionInfo
    {
        [DataMember]
        public BLVersion CurrentDataModelVersion { get; set; }
        [DataMember]
        public PACType pac { get; set; }
        [DataMember]
        public DBUpgradeStatus CurrentStatus { get; set; }
    }
}
