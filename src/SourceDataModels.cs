using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// As we don't track every update to a db node ,instead we just sync those entities which needs to copy paste.
    /// This model is designed to cover that usage.It map to the table "DBNodeUpdateDataSource".
    /// For example: Copy: Configuration config001 and paste it to Topset ts001.The system will query and
    /// sync all updatd entities associated with config001 to the db node ts001.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class DBNodeUpdateDataSource
    {
        /// <summary>
        /// Each new instance gets a fresh key. Deserialized instances keep the Uuid that was sent.
        /// </summary>
        public DBNodeUpdateDataSource() 
        {
            this.Uuid = Guid.NewGuid();
        }

        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public byte[] ChangedDataBytes { get; set; }
        [DataMember]
        public ChangedData ChangedData
        {
            // Decodes from ChangedDataBytes on every read, and null bytes read as null. Edits to
            // the returned object reach the bytes only when it is assigned back through the
            // setter.
            get
            {
                if (this.ChangedDataBytes != null)
                {
                    return DBNodeDataModels.ConfigurationDataModelUtils.DeserializeAndUnzip<ChangedData>(ChangedDataBytes);
                }
                return null;
            }
            // Assigning null clears the stored bytes instead of zipping an empty object.
            set
            {
                if (value != null)
                {
                    this.ChangedDataBytes = DBNodeDataModels.ConfigurationDataModelUtils.SerializeAndZip(value);
                }
                else
                {
                    this.ChangedDataBytes = null;
                }
            }
        }
    }

    /// <summary>
    /// Data model class to collection changed entities which needs to be sync to a DB node
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class ChangedData
    {
        /// <summary>
        /// Bundle of records to sync into a DB node, with a flag for when configuration
        /// relationships or order changed.
        /// </summary>
        [DataMember]
        public ChangeType Type { get; set; }
        [DataMember]
        public bool ConfigRelationShipOrOrderUpdated { get; set; }
        [DataMember]
        public List<ChangedRecord> Records { get; set; }
    }

    /// <summary>
    /// Data Model class to represent updated/added/deleted entity
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class ChangedRecord
    {
        [DataMember]
        public Guid Uuid { get; set; }
        [DataMember]
        public String Name { get; set; }
        /// <summary>
        /// Keyed by family, so a record holds at most one version string per product family.
        /// </summary>
        [DataMember]
        public Dictionary<ProductFamily, String> ProductFamilyVersions { get; set; }
    }
}
