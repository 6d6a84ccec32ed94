/*
 * Checks the singleton NameMappingManager and the SetInfo objects it holds. Set info comes from
 * metadata that is embedded in the assembly, and forward and reverse maps translate field names
 * between the BLL side and the RM side. A set that is not listed returns null, and its fields map
 * to the same name. That fallback writes a Trace line, except for the "configs" set.
 * SetInfoUtils.GetAllSetInfo parses an XML stream, and Set elements that share a SetType are
 * merged into one SetInfo.
 */
using System.Diagnostics;
using System.IO;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using Xunit;

namespace EntityModel.Tests
{
    public class NameMappingTests
    {
        [Fact]
        public void ListedSetsAreLoadedFromTheEmbeddedMetaData()
        {
            // Each listed set comes back with a SetType equal to the key it was looked up by.
            foreach (string set in new[] { ConstStrings.BLRecSet_Radios, ConstStrings.BLRecSet_TypeIITrunkingSystem, ConstStrings.BLRecSet_DataProfile, RecSetMaxConst.ConventionalSystem })
            {
                Assert.Equal(set, NameMappingManager.Instance.GetSetInfo(set).SetType);
            }

            FieldInfo field = NameMappingManager.Instance.GetForwardMap(ConstStrings.BLRecSet_Radios, "RadioAlias");
            Assert.Equal("RadioAlias", field.RMFieldName);
            Assert.False(field.IsNeedToEncrypt);
        }

        [Fact]
        public void UnlistedSetFallsBackToTheSameNameAndIsLoggedExceptConfigs()
        {
            // Trace output is captured in a StringWriter so that the fallback log can be checked
            // afterwards.
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                Assert.Null(NameMappingManager.Instance.GetSetInfo("NoSuchSet"));
                Assert.Equal("Alias", NameMappingManager.Instance.GetReverseMap("NoSuchSet", "Alias").BLLFieldName);
                Assert.Equal("Alias", NameMappingManager.Instance.GetReverseMap("configs", "Alias").BLLFieldName);
                // The listener is flushed so that anything it buffered reaches the StringWriter
                // before log.ToString is read.
                listener.Flush();
            }
            finally
            {
                // Trace.Listeners is shared by the whole process, so the listener is removed even
                // when an assertion fails; otherwise it would capture output from other tests.
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains("Set type:NoSuchSet,rm Field Name:Alias", log.ToString());
            // The lookup on "configs" still falls back to the same name but writes nothing to the
            // log.
            Assert.DoesNotContain("configs", log.ToString());
        }

        [Fact]
        public void SetInfoMapsFieldsBothWaysAndMergesRepeatedSets()
        {
            // Both Set elements have SetType 'S' and only the first has a SetAlias; IsLocked='no'
            // checks how a value other than true is read.
            const string xml = "<M><Set SetType='S' SetAlias='A'><Field BLLFieldName='X' RMFieldName='Y' IsNeedToEncrypt='true' IsLocked='true'/></Set>" +
                               "<Set SetType='S'><Field BLLFieldName='Z' RMFieldName='W' IsNeedToEncrypt='false' IsLocked='no'/></Set></M>";
            var sets = SetInfoUtils.GetAllSetInfo(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));

            // The two elements merge into one SetInfo, which keeps the alias from the first
            // element.
            SetInfo set = Assert.Single(sets);
            Assert.Equal("A", set.SetAlias);
            // A forward lookup by BLL name X and a reverse lookup by RM name Y return the very
            // same FieldInfo object.
            Assert.Same(set.GetForwardMap("X"), set.GetReverseMap("Y"));
            Assert.True(set.GetForwardMap("X").IsLocked && set.GetForwardMap("X").IsNeedToEncrypt);
            // The value 'no' is read as false.
            Assert.False(set.GetReverseMap("W").IsLocked);
            // "Y" is not a BLL name in this set, so the forward lookup falls back to a field whose
            // RM name is also "Y".
            Assert.Equal("Y", set.GetForwardMap("Y").RMFieldName);
        }
    }
}
