/*
 * Database-mapped row for a named set, with XML data and a compressed extension blob, that
 * converts itself into RecordSummary objects. RsExtention is not mapped. InternalRsExtentions is
 * its stored form, compressed when read and decoded when assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;


namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    public class SetEntity
    {
        [Key]
        public Guid EntityUuid { get; set; }

        [MaxLength(800)]
        public string Comments { get; set; }

        [Column(TypeName = "DateTime2")]
        public DateTime LastModifiedDate { get; set; }

        [MaxLength(200)]
        public string SetName { get; set; }

        [MaxLength(200)]
        public string SetType { get; set; }

        /// <summary>
        /// A Timestamp column is a server-generated rowversion, so its bytes change on every update
        /// of the row and are copied into the summary as they are.
        /// </summary>
        [Column(TypeName = "Timestamp")]
        public byte[] Timestamp { get; set; }

        [Column("XmlData", TypeName="XML")]
        public string XmlData { get; set; }

        public string MvoDefaultFields { get; set; }

        public string PrependFields { get; set; }

        /// <summary>
        /// In local time
        /// </summary>
        [Column(TypeName = "DateTime2")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Computed property, will not be saved into database. Retrieved from database
        /// By obtaining the records count of its parent.
        /// </summary>
        [NotMapped]
        public int ReferedCount { get; set; }


        [NotMapped]
        public RSExtentions RsExtention
        {
            get;
            set;
        }

        public byte[] InternalRsExtentions
        {
            get
            {
                // Returns null, storing no extension, both when RsExtention is null and when its
                // IsNeedSerialize flag is false.
                if(RsExtention != null && RsExtention.IsNeedSerialize)
                {
                    return ConfigurationDataModelUtils.SerializeAndZip(RsExtention);
                }
                return null;
            }
           
            set
            {
                // Null and zero-length arrays both clear RsExtention. Any other bytes go through
                // DeserializeAndUnzip, which throws if neither of its formats can read them.
                if (value != null && value.Length > 0)
                {
                    RsExtention = ConfigurationDataModelUtils.DeserializeAndUnzip<RSExtentions>(value);
                }
                else
                {
                    RsExtention = null;
                }
               }
        }

        public RecordSummary ConvertToRecordSummary()
        {
            // EntityUuid becomes its default hyphenated 36-character string.
            return new RecordSummary()
            {
                Timestamp = this.Timestamp,
                UUID = this.EntityUuid.ToString(),
                Comments = this.Comments,
                LastModifiedDate = this.LastModifiedDate,
                RecordType = this.SetType,
                SetName = this.SetName,
                ReferedCount = this.ReferedCount,
                Extention = this.RsExtention,
            };
        }

        public static List<RecordSummary> ConvertToRecordSummaries(List<SetEntity> Sets)
        {
            // A null or empty input gives a new empty list, so callers never receive null.
            if(Sets != null && Sets.Count > 0)
            {
                return Sets.Select(s => s.ConvertToRecordSummary()).ToList();
            }
            else
            {
                return new List<RecordSummary>();
            }
        }


    }
}
