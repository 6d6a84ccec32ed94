/*
 * Holds a configuration's version stamps, modified date and sync data, and moves them to and from
 * the ConfigurationExtention table. The sync data lives in memory as OSyncDataSource and crosses
 * both the data contract and the database only as the compressed bytes of SyncDataSource. Those
 * bytes are rebuilt on each read and decoded on each assignment. FindById only builds a select
 * statement and its parameter for a caller to run. SaveNew, Update and UpdateVersionStamps each
 * run one command on the connection they are given and return the affected row count, without
 * opening, closing or disposing that connection.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Collections.Concurrent;

namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ConfigurationExtention
    {
        [DataMember]
        public Guid ConfigurationUuid
        {
            get;
            set;
        }

        [DataMember]
        public long VersionStamp
        {
            get;
            set;
        }

        /// <summary>
        /// Excluded from the data contract yet written and selected by the SQL below, so it travels
        /// through the database but not over the wire.
        /// </summary>
        [IgnoreDataMember]
        public long CacheVersionStamp
        {
            get;
            set;
        }
    
        [DataMember]
        public DateTime? ModifiedDate
        {
            get;
            set;
        }

        [DataMember]
        public byte[] SyncDataSource
        {
            // Each read serializes OSyncDataSource afresh, so every access returns a new array and
            // costs a full serialize-and-compress.
            get
            {
                if (this.OSyncDataSource != null)
                {
                    return ConfigurationDataModelUtils.SerializeAndZip(this.OSyncDataSource);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // A null assignment is ignored and leaves the current OSyncDataSource in place, so
                // clearing it means assigning OSyncDataSource directly.
                if (value != null)
                {
                    this.OSyncDataSource = ConfigurationDataModelUtils.DeserializeAndUnzip<SyncDataSourceOfConfiguration>(value);
                }

            }
        }

        [DataMember]
        public long SyncDataVersionStamp
        {
            get;
            set;
        }

        [DataMember]
        public long HOptionVersionStamp
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [XmlIgnore]
        public SyncDataSourceOfConfiguration OSyncDataSource
        {
            get;
            set;
        }

        /// <summary>
        /// Part of the data contract but absent from every SQL statement here, so its contents
        /// never reach the ConfigurationExtention table.
        /// </summary>
        [DataMemberAttribute]
        
        [XmlIgnore]
        public Dictionary<Guid, SyncDataSourceOfRecord> SyncRecords
        {
            get;
            set;
        }

        public static KeyValuePair<string,List<SqlParameter>> FindById(Guid Id)
        {
            // Only Guid.Empty is refused. Any other id is accepted even if no row has it, and the
            // caller then reads no rows.
            if (Id.Equals(Guid.Empty))
            {
                throw new CommonException("Data model id cannot be null");
            }

            string sql = @"
                   select 
                    [ConfigurationUuid],
                    [VersionStamp],
                    [ModifiedDate],
                    [SyncDataSource],
                    [SyncDataVersionStamp],
                    [HOptionVersionStamp],
                    [CacheVersionStamp]
                   FROM 
                    [ConfigurationExtention] where ConfigurationUuid=@Uuid";

            // SqlClient accepts the name without the @ prefix and binds it to @Uuid in the
            // statement.
            var parameters = new List<SqlParameter>()
                {
                    new SqlParameter(){SqlDbType = SqlDbType.UniqueIdentifier,ParameterName="Uuid", SqlValue = Id}
                };

            return new KeyValuePair<string, List<SqlParameter>>(sql, parameters);

        }
       
        /// <summary>
        /// The connection must already be open, since ExecuteNonQuery is run on it as given.
        /// </summary>
        public static int SaveNew(SqlConnection sqlConnect,ConfigurationExtention target)
        {
            if (target != null)
            {                

                string sql = @"
                    insert into ConfigurationExtention
                          (ConfigurationUuid,VersionStamp,CacheVersionStamp,ModifiedDate,SyncDataSource,HOptionVersionStamp,SyncDataVersionStamp)
                    values(@Uuid,@VersionStamp,@CacheVersionStamp,@ModifiedDate,@SyncDataSource,@HOptionVersionStamp,@SyncDataVersionStamp)
                ";

                using (SqlCommand command = new SqlCommand(sql, sqlConnect))
                {
                    command.Parameters.Add("@SyncDataSource", SqlDbType.VarBinary);
                    command.Parameters.Add("@Uuid", SqlDbType.UniqueIdentifier);
                    command.Parameters.Add("@VersionStamp", SqlDbType.BigInt);
                    command.Parameters.Add("@CacheVersionStamp", SqlDbType.BigInt);
                    command.Parameters.Add("@ModifiedDate", SqlDbType.DateTime2);
                    command.Parameters.Add("@HOptionVersionStamp", SqlDbType.BigInt);
                    command.Parameters.Add("@SyncDataVersionStamp", SqlDbType.BigInt);

                    command.Parameters["@Uuid"].Value = target.ConfigurationUuid;
                    command.Parameters["@VersionStamp"].Value = target.VersionStamp;
                    command.Parameters["@CacheVersionStamp"].Value = target.CacheVersionStamp;
                    command.Parameters["@HOptionVersionStamp"].Value = target.HOptionVersionStamp;
                    command.Parameters["@SyncDataVersionStamp"].Value = target.SyncDataVersionStamp;


                    // Each read of SyncDataSource serializes, so this line compresses
                    // OSyncDataSource twice. A null result is sent as DBNull because a parameter
                    // whose Value is null counts as not supplied.
                    command.Parameters["@SyncDataSource"].Value = target.SyncDataSource != null ? (object)target.SyncDataSource : DBNull.Value;
                    // The stored date is always the current UTC time. target.ModifiedDate is not
                    // read, and target itself is not updated.
                    command.Parameters["@ModifiedDate"].Value = DateTime.UtcNow;

                    return command.ExecuteNonQuery();


                }
            }
            else
            {
                // A null target throws rather than returning 0.
                throw new CommonException("target model  cannot be null or target is not a instance of ConfigurationExtention");
            }
        }

        /// <summary>
        /// Overwrites every stored column except the key with the target's values. It returns 0
        /// when no row has target.ConfigurationUuid, and inserts nothing in that case.
        /// </summary>
        public static int Update(SqlConnection sqlConnect,ConfigurationExtention target)
        {
            if (target != null)
            {
                string sql = @"
                    update
                        ConfigurationExtention
                    set
                        VersionStamp=@VersionStamp,
                        ModifiedDate=@ModifiedDate,
                        SyncDataSource=@SyncDataSource,
                        HOptionVersionStamp=@HOptionVersionStamp,
                        SyncDataVersionStamp=@SyncDataVersionStamp,
                        CacheVersionStamp=@CacheVersionStamp
                    where ConfigurationUuid=@Uuid
                ";

                using (SqlCommand command = new SqlCommand(sql, sqlConnect))
                {
                    // A null OSyncDataSource clears the stored sync data to NULL, unlike
                    // UpdateVersionStamps, which leaves that column as it is.
                    command.Parameters.Add("@SyncDataSource", SqlDbType.VarBinary).Value =
                        target.SyncDataSource != null ? (object)target.SyncDataSource : DBNull.Value;
                    command.Parameters.Add("@Uuid", SqlDbType.UniqueIdentifier).Value = target.ConfigurationUuid;
                    command.Parameters.Add("@VersionStamp", SqlDbType.BigInt).Value = target.VersionStamp;
                    command.Parameters.Add("@CacheVersionStamp", SqlDbType.BigInt).Value = target.CacheVersionStamp;
                    command.Parameters.Add("@ModifiedDate", SqlDbType.DateTime2).Value = DateTime.UtcNow;
                    command.Parameters.Add("@HOptionVersionStamp", SqlDbType.BigInt).Value = target.HOptionVersionStamp;
                    command.Parameters.Add("@SyncDataVersionStamp", SqlDbType.BigInt).Value = target.SyncDataVersionStamp;


                    return command.ExecuteNonQuery();
                }

            }
            else
            {
                throw new CommonException("target model  cannot be null or target is not a instance of ConfigurationExtention");
            }

        }
  
        /// <summary>
        /// Updates the four stamps and the date without touching SyncDataSource, so the sync data
        /// is neither serialized nor rewritten.
        /// </summary>
        public static int UpdateVersionStamps(SqlConnection sqlConnect, ConfigurationExtention target)
        {
            if (target != null)
            {
                string sql = @"
                    update
                        ConfigurationExtention
                    set
                        VersionStamp=@VersionStamp,
                        CacheVersionStamp=@CacheVersionStamp,
                        HOptionVersionStamp=@HOptionVersionStamp,
                        SyncDataVersionStamp=@SyncDataVersionStamp,
                        ModifiedDate=@ModifiedDate
                    where ConfigurationUuid=@Uuid
                ";


                using (SqlCommand command = new SqlCommand(sql, sqlConnect))
                {
                    command.Parameters.Add("@Uuid", SqlDbType.UniqueIdentifier).Value = target.ConfigurationUuid;
                    command.Parameters.Add("@VersionStamp", SqlDbType.BigInt).Value = target.VersionStamp;
                    command.Parameters.Add("@CacheVersionStamp", SqlDbType.BigInt).Value = target.CacheVersionStamp;
                    command.Parameters.Add("@HOptionVersionStamp", SqlDbType.BigInt).Value = target.HOptionVersionStamp;
                    command.Parameters.Add("@SyncDataVersionStamp", SqlDbType.BigInt).Value = target.SyncDataVersionStamp;
                    // As in SaveNew and Update, the date written is the current UTC time, not
                    // target.ModifiedDate.
                    command.Parameters.Add("@ModifiedDate", SqlDbType.DateTime2).Value = DateTime.UtcNow;

                    return command.ExecuteNonQuery();
                }
            }
            else
            {
                throw new CommonException("target model  cannot be null or target is not a instance of ConfigurationExtention");
            }
           
        }
    }
}
