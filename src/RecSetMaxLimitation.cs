/*
 * Holds per-record-set maximum counts and looks them up by set name. Each item pairs a set of
 * names with a maximum. A lookup, whether for one name or for a pool of names, must match an
 * item's name set exactly, in any order. A failed lookup throws CommonException. The class also
 * inherits XML save and load from SerializableClass.
 */
using Pritatro.Common.CustomException;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    [Serializable]
    public class RecSetMaxLimitation : SerializableClass<RecSetMaxLimitation>
    {
        public RecSetMaxLimitation()
        {
            RecSetMaxDef = new HashSet<RecSetMaxDefItem>();
        }
        [DataMember]
        public HashSet<RecSetMaxDefItem> RecSetMaxDef { get; set; }

        /// <summary>
        /// Wraps the single name in a one-element set, so it matches only items that list exactly
        /// that name and no other.
        /// </summary>
        public int GetMaxNum(string OneRecSetName)
        {
            return GetMaxNum(new RecSetMaxDefItem() { MultipleRecSetNames = new HashSet<string>() { OneRecSetName } });
        }

        /// <summary>
        /// Example: a pool {CommonTypeIITrunkingSystem, ASTRO25TrunkingSystem} matches an item
        /// listing both names in any order, but not an item listing just one.
        /// </summary>
        public int GetMaxNumOfPool(HashSet<string> MultRecSetNames)
        {
            return GetMaxNum(new RecSetMaxDefItem() { MultipleRecSetNames = MultRecSetNames });
        }

        private int GetMaxNum(RecSetMaxDefItem MaxDefItem)
        {
            // RecSetMaxDefItem does not override equality, so the HashSet can hold two items with
            // the same names. When that happens, FirstOrDefault returns whichever one comes first
            // in the enumeration.
            var MaxNumItem = RecSetMaxDef.FirstOrDefault(item => { return item.MultipleRecSetNames.SetEquals(MaxDefItem.MultipleRecSetNames); });
            if (MaxNumItem != null)
            {
                return MaxNumItem.MaxNum;
            }
            // The message shows the names in RecSetMaxDefItem.ToString form, such as "|A|B".
            throw new CommonException(CommonErrorCode.ServerBusinessLogicLoadConfigFailure,
                String.Format(CultureInfo.InvariantCulture, "There is no MaxNum definition for NameSet '{0}'", MaxDefItem));
        }
    }

    [DataContract]
    [Serializable]
    public class RecSetMaxDefItem
    {
        [DataMember]
        public HashSet<string> MultipleRecSetNames { get; set; }
        [DataMember]
        public int MaxNum { get; set; }

        /// <summary>
        /// Puts "|" before every name, so {"A","B"} gives "|A|B" and an empty set gives an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            string recSetNames = string.Empty;
            const string sepr = "|";
            foreach (var item in this.MultipleRecSetNames)
            {
                recSetNames += sepr + item;
            }

            return recSetNames;
        }
    }


    public class RecSetMaxConst
    {
        public const string ASTRO25TrunkingSystem  = "ASTRO25TrunkingSystem";
        public const string CommonTypeIITrunkingSystem  = "CommonTypeIITrunkingSystem";
        public const string ConventionalSystem  = "ConventionalSystem";
        public const string ASTRODataProfile = "DataProfiles";

        /// <summary>
        /// This set's contents match a pooled item only if an item lists exactly these two names.
        /// </summary>
        public static HashSet<string> ASTROTrunkingRadioSystemsPool = new HashSet<string>() { ASTRO25TrunkingSystem, CommonTypeIITrunkingSystem };
    }
}
