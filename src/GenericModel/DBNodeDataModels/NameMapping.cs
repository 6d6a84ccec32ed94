/*
 * Loads field-name mappings between BLL and RM names from an embedded XML resource and answers
 * lookups in both directions. NameMappingManager.Instance builds a dictionary of SetInfo objects,
 * keyed by SetType, from SetInfoUtils.GetAllSetInfo the first time it is read. Each SetInfo builds
 * its own forward map (by BLL name) and reverse map (by RM name) on its first lookup, under a
 * lock. Unknown sets or fields fall back to an identity mapping with encryption off, so the lookup
 * methods return a non-null FieldInfo.
 */
using Pritatro.Common.CommonLib;
using Pritatro.Common.LogUtility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    public sealed class NameMappingManager
    {
        /// <summary>
        /// Keys are unique because GetAllSetInfo merges repeated SetType entries before
        /// ToDictionary runs.
        /// </summary>
        Dictionary<string, SetInfo> setInfoDic;
        NameMappingManager()
        {
        }
        /// <summary>
        /// Reads the resource from the assembly that defines Configuration and disposes the stream
        /// once the dictionary is built.
        /// </summary>
        static NameMappingManager initialize()
        {
            NameMappingManager tmp = new NameMappingManager();
            using (Stream reader = EmbeddedResourceManager.GetStream(typeof(Configuration).Assembly, SetInfo.EmResPath))
            {
                tmp.setInfoDic = SetInfoUtils.GetAllSetInfo(reader).ToDictionary(k => k.SetType, v => v);
            }
            return tmp;
        }

        /// <summary>
        /// Lazy's default mode runs initialize once across threads; if it throws, the same
        /// exception is rethrown on every later Instance access.
        /// </summary>
        private static readonly Lazy<NameMappingManager> lazy = new Lazy<NameMappingManager>(() => initialize());

        public static NameMappingManager Instance { get { return lazy.Value; } }

        /// <summary>
        /// Example: for an unknown set "X" and field "Name", the result is BLL "Name", RM "Name",
        /// no encryption. A found entry is the cached instance shared by all callers, so changing
        /// it changes the mapping.
        /// </summary>
        public FieldInfo GetForwardMap(string SetType, string FieldName)
        {
            FieldInfo rst = null;
            SetInfo temp = GetSetInfo(SetType);
            if (temp != null)
            {
                rst = temp.GetForwardMap(FieldName);
            }
            else
            {
                rst = new FieldInfo { BLLFieldName = FieldName, RMFieldName = FieldName, IsNeedToEncrypt = false };
            }
            return rst;
        }

        /// <summary>
        /// Same fallback as GetForwardMap, but an unknown set is logged unless its type matches
        /// RecordTypeConst.Configuration ignoring case. A missing field in a known set is not
        /// logged.
        /// </summary>
        public FieldInfo GetReverseMap(string SetType, string FieldName)
        {
            FieldInfo rst = null;
            SetInfo temp = GetSetInfo(SetType);
            if (temp != null)
            {
                rst = temp.GetReverseMap(FieldName);
            }
            else
            {
                rst = new FieldInfo { BLLFieldName = FieldName, RMFieldName = FieldName, IsNeedToEncrypt = false };
                if (!SetType.Equals(RecordTypeConst.Configuration, StringComparison.OrdinalIgnoreCase))
                {
                    string missField = string.Format(CultureInfo.InvariantCulture, "Set type:{0},rm Field Name:{1}", SetType, FieldName);
                    LogManager.GetLogger("Info_Logger").UserOperation("set map cannot be found! " + missField);
                }
            }
            return rst;
        }
        /// <summary>
        /// A null SetType makes ContainsKey throw ArgumentNullException; an unknown type returns
        /// null.
        /// </summary>
        public SetInfo GetSetInfo(string SetType)
        {
            if (setInfoDic.ContainsKey(SetType))
            {
                return setInfoDic[SetType];
            }
            return null;
        }
    }

    public static class SetInfoUtils
    {
        /// <summary>
        /// Takes every Set element at any depth. If the stream cannot be read, the result is an
        /// empty list.
        /// </summary>
        public static List<SetInfo> GetAllSetInfo(Stream inputStream)
        {
            Dictionary<string, SetInfo> rst = new Dictionary<string, SetInfo>();
            if (inputStream.CanRead)
            {
                XElement source = XElement.Load(inputStream);
                var nameMappings = source.Descendants("Set");
                foreach (var item in nameMappings)
                {
                    // A Set without a SetType attribute throws NullReferenceException here.
                    string SetType = item.Attribute("SetType").Value;
                    XAttribute xa = item.Attribute("SetAlias");
                    string setAlias = xa != null && !string.IsNullOrEmpty(xa.Value) ? xa.Value : string.Empty;
                    SetInfo si = null;
                    // A repeated SetType adds its fields to the first SetInfo; the later SetAlias
                    // is ignored.
                    if (!rst.TryGetValue(SetType, out si))
                    {
                        si = new SetInfo { SetType = SetType, SetAlias = setAlias };
                        rst.Add(SetType, si);
                    }
                    var fields = item.Descendants("Field");
                    foreach (var field in fields)
                    {
                        // BLLFieldName, RMFieldName and IsNeedToEncrypt are required; bool.Parse
                        // throws on text other than true/false.
                        FieldInfo fi = new FieldInfo { BLLFieldName = field.Attribute("BLLFieldName").Value, RMFieldName = field.Attribute("RMFieldName").Value, IsNeedToEncrypt = bool.Parse(field.Attribute("IsNeedToEncrypt").Value) };
                        xa = field.Attribute("IsLocked");
                        bool IsLocked = false;
                        // IsLocked is optional; missing or unparseable text leaves it false.
                        if (xa != null && bool.TryParse(xa.Value, out IsLocked))
                            fi.IsLocked = IsLocked;
                        // A repeated BLLFieldName within one set throws ArgumentException from
                        // Add.
                        si.FieldInfos.Add(fi.BLLFieldName, fi);
                    }
                }
            }
            return rst.Values.ToList();
        }
    }

    public class SetInfo
    {
        public const string EmResPath = "Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels.BLLMetaData.xml";

        public string SetType { get; set; }
        public string SetAlias { get; set; }
        /// <summary>
        /// Filled by GetAllSetInfo and keyed by BLL name; the two lookup maps are built from it
        /// later.
        /// </summary>
        public Dictionary<string, FieldInfo> FieldInfos { get; internal set; }
        Dictionary<string, FieldInfo> forwardMap;
        Dictionary<string, FieldInfo> reverseMap;
        /// <summary>
        /// The lock-protected check uses the volatile flag; the plain flag serves the unlocked fast
        /// path in the lookup methods.
        /// </summary>
        volatile bool v_isInitialized;
        bool isInitialized;
        public FieldInfo GetForwardMap(string BLLFieldName)
        {
            if (!isInitialized) initialized();
            FieldInfo rst = null;
            if (!forwardMap.TryGetValue(BLLFieldName, out rst))
            {
                rst = new FieldInfo { BLLFieldName = BLLFieldName, RMFieldName = BLLFieldName, IsNeedToEncrypt = false };
            }
            return rst;
        }

        public FieldInfo GetReverseMap(string RMFieldName)
        {
            if (!isInitialized) initialized();
            FieldInfo rst = null;
            if (!reverseMap.TryGetValue(RMFieldName, out rst))
            {
                rst = new FieldInfo { BLLFieldName = RMFieldName, RMFieldName = RMFieldName, IsNeedToEncrypt = false };
            }
            return rst;
        }

        public SetInfo()
        {
            FieldInfos = new Dictionary<string, FieldInfo>();
        }

        /// <summary>
        /// Snapshots FieldInfos into both maps once; fields added afterwards are not seen by
        /// lookups. If two fields share an RMFieldName, for example "A" and "B" both mapping to
        /// "x", the one enumerated last wins in reverseMap.
        /// </summary>
        void initialized()
        {
            lock (this)
            {
                if (!v_isInitialized)
                {
                    forwardMap = new Dictionary<string, FieldInfo>();
                    reverseMap = new Dictionary<string, FieldInfo>();
                    foreach (FieldInfo fi in FieldInfos.Values)
                    {
                        forwardMap[fi.BLLFieldName] = fi;
                        reverseMap[fi.RMFieldName] = fi;
                    }
                    v_isInitialized = true;
                    isInitialized = true;
                }
            }
        }
    }

    public class FieldInfo
    {
        public string BLLFieldName { get; set; }
        public string RMFieldName { get; set; }
        public bool IsNeedToEncrypt { get; set; }
        public bool IsLocked { get; set; }
    }
}
