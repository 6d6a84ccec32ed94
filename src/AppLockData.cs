/*
 * Holds a lock record that ties a job and an entity to a lock type, and can empty the AppLockData
 * table with one statement.
 */
using System;
using System.Data.SqlClient;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class AppLockData
    {
        public Guid Uuid { get; set; }
        public Guid JobID { get; set; }
        public Guid EntityID { get; set; }
        public AppLockType LockType { get; set; }

        public static int CleanData(SqlConnection sqlConnect,AppLockData target)
        {
            int result = 0;
            // TRUNCATE empties the whole table, so the target argument does not narrow what is
            // removed; the caller's connection must already be open for ExecuteNonQuery.
            string query = @"TRUNCATE TABLE dbo.AppLockData";
            using (SqlCommand sqlCmd =
                        new SqlCommand(query, sqlConnect))
            {
                result = sqlCmd.ExecuteNonQuery();
            }
            return result;
        }
    }
}
