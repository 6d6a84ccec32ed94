/*
 * Tracks database upgrade progress and offers two maintenance steps. CleanData empties the
 * DBUpgradeProcessInfo table. TriggerRadioSync runs one UPDATE for each radio summary table in a
 * fixed map and adds up the rows changed. Its join requires IsFinalizeCompleted=1, so it only
 * touches radios whose configuration is linked to a finalized upgrade record; running it before
 * that flag is set changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class DBUpgradeProcessInfo:IEntity
    {
        public string CurrentResolverVersion { get; set; }

        public bool IsInitialStructCompleted { get; set; }

        public bool IsFinalizeCompleted { get; set; }

        public string RecordType { get; set; }

        public static int CleanData(SqlConnection sqlConnect, DBUpgradeProcessInfo target)
        {
            int result = 0;
            string query = @"TRUNCATE TABLE dbo.DBUpgradeProcessInfo";
            using (SqlCommand sqlCmd =
                        new SqlCommand(query, sqlConnect))
            {
                result = sqlCmd.ExecuteNonQuery();
            }
            return result;
        }


        /// <summary>
        /// Only the values are used, as table names pasted into the query, so a radio summary table
        /// missing from this map is never synced.
        /// </summary>
        private static readonly Dictionary<Type, string> summaryTabs=new Dictionary<Type, string>()
        {
            {typeof(APXRadioSummary),"APXRadioSummary"},
            {typeof(MatrixRadioSummary),"MatrixRadioSummary"},
			{typeof(PBBRadioSummary),"PBBRadioSummary" },
			{typeof(DenaliRadioSummary),"DenaliRadioSummary" }
        };


        public static int TriggerRadioSync(SqlConnection sqlConnect,DBUpgradeProcessInfo target)
        {
            //Sync IsOutOfSync for radios based on matching of SyncDataVersionStamps between radio and configuration table
            const string query = @"
                update {0} 
                set 
                    {0}.CurrentConfigurationVersionStamp= c.VersionStamp,
                    {0}.IsOutOfSync= 
                      case when r.BLLSyncDataVersionStamp<> c.SyncDataVersionStamp or r.HOptionVersionStamp <>c.HOptionVersionStamp
                        then 1 else 0
                      end
                from {0} r
                 left join ConfigurationExtention c on r.ConfigurationUuid=c.ConfigurationUuid
                 inner join MapEntities m on c.ConfigurationUuid=m.ParentUUId and m.ParentType='Configs'
                 inner join DBUpgradeProcessInfo u on m.ChildUUId=u.Uuid and u.IsFinalizeCompleted=1
                 where r.ConfigurationUuid is not null and r.CurrentConfigurationVersionStamp<>c.VersionStamp
            ";
            // A radio is set out of sync when its sync-data or H option stamp differs from its
            // configuration's. Rows whose version stamp already matches are skipped, so a second
            // run changes nothing. For example, two tables changing 3 and 5 rows return 8.
            int affected = 0;
            foreach(var tbname in summaryTabs.Values)
            {
                using (SqlCommand sqlCmd = new SqlCommand(string.Format(query, tbname), sqlConnect))
                {
                    // Allows three minutes for each table's update instead of the 30-second
                    // default.
                    sqlCmd.CommandTimeout = 180;
                    affected+=sqlCmd.ExecuteNonQuery();
                }
            }
            return affected;
        }
    }
}
