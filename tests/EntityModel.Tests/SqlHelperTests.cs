/*
 * Checks the SQL helpers of the data model. The find methods return the SQL text as Key and its
 * parameters as Value, with the ID bound as a typed UniqueIdentifier parameter. Save, update and
 * clean methods check their arguments first and then run commands on the SqlConnection the caller
 * passes in. A Guid.Empty ID or a null entity is refused with CommonException before the
 * connection is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Xunit;

namespace EntityModel.Tests
{
    // No SQL Server runs here: these go up to the database, through the SQL and parameters built
    // and the checks made before any command runs.
    public class SqlHelperTests
    {
        [Fact]
        public void FindQueriesCarryTheIdAsATypedParameter()
        {
            Guid id = Guid.NewGuid();

            // Each find method returns a pair of SQL text and parameters, which can be checked
            // without running anything.
            var configuration = ConfigurationExtention.FindById(id);
            var dataSource = DBNodeUpdateDataSourceDao.FindByUuid(id);

            foreach (var query in new[] { configuration, dataSource })
            {
                // The SQL refers to the placeholder @Uuid, while the parameter's name is "Uuid"
                // without the @.
                Assert.Contains("@Uuid", query.Key);
                SqlParameter parameter = Assert.Single(query.Value);
                Assert.Equal("Uuid", parameter.ParameterName);
                // The ID is bound as a typed UniqueIdentifier parameter, not built into the SQL
                // text.
                Assert.Equal(SqlDbType.UniqueIdentifier, parameter.SqlDbType);
                Assert.Equal(id, parameter.Value);
            }
            Assert.Contains("[ConfigurationExtention] where ConfigurationUuid=@Uuid", configuration.Key);
            Assert.Contains("[DBNodeUpdateDataSource]", dataSource.Key);
        }

        [Fact]
        public void EmptyIdsAndMissingTargetsAreRefusedBeforeTheDatabase()
        {
            // This connection has no connection string and is never opened, so any command run on
            // it fails.
            var connection = new SqlConnection();

            Assert.Throws<CommonException>(() => ConfigurationExtention.FindById(Guid.Empty));
            Assert.Throws<CommonException>(() => DBNodeUpdateDataSourceDao.FindByUuid(Guid.Empty));
            // Each call throws CommonException rather than InvalidOperationException, so the null
            // check comes before the connection is used.
            Assert.Throws<CommonException>(() => ConfigurationExtention.SaveNew(connection, null));
            Assert.Throws<CommonException>(() => ConfigurationExtention.Update(connection, null));
            Assert.Throws<CommonException>(() => ConfigurationExtention.UpdateVersionStamps(connection, null));
            Assert.Throws<CommonException>(() => MapOfConfigDBNodeUpdateDao.SaveNew(connection, null));
            Assert.Throws<CommonException>(() => DBNodeUpdateDataSourceDao.SaveNew(connection, null));
        }

        [Fact]
        public void WritesGoToTheConnectionTheyAreGiven()
        {
            // ADO.NET throws InvalidOperationException when a command runs on a closed connection,
            // so each throw shows that the method used the connection it was given instead of
            // opening its own.
            var closed = new SqlConnection();

            Assert.Throws<InvalidOperationException>(() => ConfigurationExtention.SaveNew(closed, new ConfigurationExtention()));
            Assert.Throws<InvalidOperationException>(() => ConfigurationExtention.Update(closed, new ConfigurationExtention()));
            Assert.Throws<InvalidOperationException>(() => ConfigurationExtention.UpdateVersionStamps(closed, new ConfigurationExtention()));
            Assert.Throws<InvalidOperationException>(() => MapOfConfigDBNodeUpdateDao.SaveNew(closed, new MapOfConfigDBNodeUpdate()));
            Assert.Throws<InvalidOperationException>(() => DBNodeUpdateDataSourceDao.SaveNew(closed, new DBNodeUpdateDataSource()));
            // The clean and sync methods still reach the connection when their second argument is
            // null.
            Assert.Throws<InvalidOperationException>(() => AppLockData.CleanData(closed, null));
            Assert.Throws<InvalidOperationException>(() => DBUpgradeProcessInfo.CleanData(closed, null));
            Assert.Throws<InvalidOperationException>(() => DBUpgradeProcessInfo.TriggerRadioSync(closed, null));
        }
    }
}
