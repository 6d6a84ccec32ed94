/*
 * Writes MapOfConfigDBNodeUpdate rows with parameterized SQL over a connection the caller supplies
 * and keeps ownership of. SaveNew inserts one row and returns the affected-row count, and it
 * throws CommonException for a null target. The class also holds query text for reading a stored
 * version stamp.
 */
using System.Data.SqlClient;
using Pritatro.Common.CustomException;
using System.Data;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class MapOfConfigDBNodeUpdateDao
    {
        protected const string SaveNewMapOfConfigDBNodeUpdate = "INSERT INTO MapOfConfigDBNodeUpdate" +
            "(ConfigurationUuid, DBNodeUpdateDataSourceUuid, ConfigurationVersionStamp) " +
            "VALUES(@ConfigurationUuid, @DBNodeUpdateDataSourceUuid, @ConfigurationVersionStamp)";

        protected const string GetConfigurationVersionOfDBNodeUpdate = "SELECT [ConfigurationVersionStamp] FROM [dbo].[MapOfConfigDBNodeUpdate] WHERE [ConfigurationUuid] = @ConfigurationUuid and [DBNodeUpdateDataSourceUuid] = @DSUuid";

        /// <summary>
        /// The connection must already be open. No transaction is attached to the command, so one
        /// pending on the connection makes ExecuteNonQuery throw.
        /// </summary>
        public static int SaveNew(SqlConnection con, MapOfConfigDBNodeUpdate target)
        {
            int result;
            if (null != target)
            {
                using (SqlCommand cmd = new SqlCommand(SaveNewMapOfConfigDBNodeUpdate, con))
                {
                    // Values are sent with explicit types, Guid as UniqueIdentifier and the long
                    // stamp as BigInt, so no string conversion occurs.
                    cmd.Parameters.Add("@ConfigurationUuid", SqlDbType.UniqueIdentifier).Value = target.ConfigurationUuid;
                    cmd.Parameters.Add("@DBNodeUpdateDataSourceUuid", SqlDbType.UniqueIdentifier).Value = target.DBNodeUpdateDataSourceUuid;
                    cmd.Parameters.Add("@ConfigurationVersionStamp", SqlDbType.BigInt).Value = target.ConfigurationVersionStamp;
                    // Returns rows affected, normally 1; a constraint violation raises
                    // SqlException instead.
                    result = cmd.ExecuteNonQuery();
                }
            }
            else
            {
                throw new CommonException("target model  cannot be null or target is not a instance of ConfigurationExtention");
            }
            return result;
        } 
    }
}
