/*
 * Checks the settings that are kept as XML. RecSetMaxLimitation holds maximum record counts,
 * either for one set name or for a pool of names, and it survives a serialize and deserialize
 * round trip. GetMaxNum and GetMaxNumOfPool throw CommonException when the asked names fit no
 * single item. Desicription_Of_FieldsTierout_Helper reads the TieredOut flag for a field, and only
 * when exactly one entry matches.
 */
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.CommonContract;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Xunit;

namespace EntityModel.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Builds one item for a single set, with a maximum of 16, and one item for the ASTRO
        /// trunking pool, with a maximum of 48.
        /// </summary>
        static RecSetMaxLimitation Limits()
        {
            var limits = new RecSetMaxLimitation();
            limits.RecSetMaxDef.Add(new RecSetMaxDefItem { MultipleRecSetNames = new HashSet<string> { RecSetMaxConst.ConventionalSystem }, MaxNum = 16 });
            limits.RecSetMaxDef.Add(new RecSetMaxDefItem { MultipleRecSetNames = new HashSet<string>(RecSetMaxConst.ASTROTrunkingRadioSystemsPool), MaxNum = 48 });
            return limits;
        }

        [Fact]
        public void LimitsKeptAsXmlAreLookedUpBySetAndPool()
        {
            // The limits are read back from their own XML before any lookup.
            RecSetMaxLimitation limits = RecSetMaxLimitation.DeserializeFromXML(Limits().SerializeToXML());

            Assert.Equal(16, limits.GetMaxNum(RecSetMaxConst.ConventionalSystem));
            // Two names from the ASTRO trunking pool give that pool's maximum of 48.
            Assert.Equal(48, limits.GetMaxNumOfPool(new HashSet<string> { RecSetMaxConst.CommonTypeIITrunkingSystem, RecSetMaxConst.ASTRO25TrunkingSystem }));
        }

        [Fact]
        public void UnknownSetOrPartOfAPoolThrowsWithItsCode()
        {
            // A name that appears only inside a pool is not found when it is asked for on its own.
            var error = Assert.Throws<CommonException>(() => Limits().GetMaxNum(RecSetMaxConst.ASTRO25TrunkingSystem));

            Assert.Equal(CommonErrorCode.ServerBusinessLogicLoadConfigFailure, error.ErrorCode);
            // The error carries the load-config failure code, and its message includes "|"
            // followed by the name that was looked up.
            Assert.Contains("|" + RecSetMaxConst.ASTRO25TrunkingSystem, error.Message);
            // Names that belong to different items form no pool, so this lookup throws as well.
            Assert.Throws<CommonException>(() => Limits().GetMaxNumOfPool(new HashSet<string> { RecSetMaxConst.ConventionalSystem, RecSetMaxConst.ASTRODataProfile }));
        }

        [Fact]
        public void TieredOutIsReadForExactlyOneMatchingField()
        {
            var fields = new List<Desicription_Of_FieldsTierout>
            {
                new Desicription_Of_FieldsTierout { UIPropertyName = "Alias", TieredOut = true },
                new Desicription_Of_FieldsTierout { UIPropertyName = "Twice" },
                new Desicription_Of_FieldsTierout { UIPropertyName = "Twice" },
            };
            var helper = new Desicription_Of_FieldsTierout_Helper();

            // IsTieredOut accepts the fields either as their XML string or as a list.
            Assert.True(helper.IsTieredOut(Serializer.Serialize_ToXMLString(fields), "Alias"));
            // Two entries with the same name throw, and so does a name with no entry; only one
            // match gives an answer.
            Assert.Throws<CommonException>(() => helper.IsTieredOut(fields, "Twice"));
            Assert.Throws<CommonException>(() => helper.IsTieredOut(fields, "Missing"));
        }
    }
}
