/*
 * Data access for the DBNodeUpdateDataSource table. SaveNew writes one row on the caller's
 * connection. FindByUuid only builds the select text and its parameter and hands them back for the
 * caller to run. Both throw CommonException on bad input.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Pritatro.Common.CustomException;
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class DBNodeUpdateDataSourceDao
    {

        /// <summary>
        /// The row stores only the id and the compressed bytes; the ChangedData object is rebuilt
        /// from those bytes when it is read.
        /// </summary>
        protected const string SaveNewDBNodeUpdateDataSource = @"INSERT INTO DBNodeUpdateDataSource(Uuid, ChangedDataBytes) VALUES(@Uuid, @ChangedDataBytes)";
        protected const string GetDBNodeUpdateDataSourceByUuid = @"SELECT [Uuid],[ChangedDataBytes] FROM [dbo].[DBNodeUpdateDataSource] WHERE [dbo].[DBNodeUpdateDataSource].[Uuid] = @Uuid";
      
        public static int SaveNew(SqlConnection con,
                                  Pritatro.CommonCPS.Server.EntityModel.DBNodeUpdateDataSource target)
        {
            int result = 0;

            if (target != null)
            {
                using (SqlCommand sqlCmd =
                                  new SqlCommand(SaveNewDBNodeUpdateDataSource, con))
                {
                    sqlCmd.Parameters.Add("@Uuid", SqlDbType.UniqueIdentifier).Value = target.Uuid;
                    sqlCmd.Parameters.Add("@ChangedDataBytes", SqlDbType.Binary).Value = target.ChangedDataBytes;
                    result = sqlCmd.ExecuteNonQuery();
                }

            }
            else
            {
                // A null target throws before any command is built, so nothing is written.
                throw new CommonException("target model  cannot be null or target is not a instance of ConfigurationExtention");
            }
            return result;
        }


        public static KeyValuePair<string, List<SqlParameter>> FindByUuid(Guid Uuid)
        {
            // An empty Guid throws at once rather than producing a query.
            if (!Uuid.Equals(Guid.Empty))
            {
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter() {SqlDbType = SqlDbType.UniqueIdentifier, ParameterName = "Uuid" , SqlValue= Uuid }
                };

                // The key is the SQL text and the value is its parameter list, so the caller
                // chooses the connection and how to read the result.
                return new KeyValuePair<string, List<SqlParameter>>(GetDBNodeUpdateDataSourceByUuid, parameters);
            }
            else
            {
                throw new CommonException("Uuid can not be empty");
            }
        }
    }
}
