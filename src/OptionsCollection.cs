/*
 * Holds a list of option items, stored in XML under the short names "Os" and "O". Reading first
 * tries the serializer's zipped-string form. If that throws, the text is treated as plain XML in
 * an older layout, rewritten with an embedded XSLT and then deserialised. A loaded list can be
 * turned into RadioFeature records or searched by option number, product family or id object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.CommonContract;
using System.Xml.Xsl;
using System.IO;
using System.Reflection;
using System.Xml.XPath;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// OptionID id format:
    /// Bit   15| 14  | 13..12 | 11..0
    /// Value  0| Free|  Global| Option Tag
    /// 
    /// For security policy requirement, we need to enhance APPID for FW, so need to change OptionID defination.
    ///
    /// New optionID format:
    /// Bit  15..14 | 13..12 | 11..0
    /// Value  Id   | Global | Option Tag
    /// 

    [Serializable]
    [DataContract]
    [XmlType("Os")]
    public class OptionsCollection
    {
        /// <summary>
        /// Starting with an empty list lets a new collection be serialised and searched at once; if
        /// a null is assigned later, the lookup methods return false or null.
        /// </summary>
        public OptionsCollection()
        {
            this.OptionsList = new List<OptionDesItem>();
        }

        [DataMember]
        [XmlElement("O")]
        public List<OptionDesItem> OptionsList { get; set; }

        public string SerializeToXML()
        {
            return Serializer.Serialize_ToXMLZipString(this);
        }

        /// <summary>
        /// Any exception from the first attempt, not only a format problem, sends the same string
        /// to the backward path; an error there is not caught and reaches the caller.
        /// </summary>
        public static OptionsCollection DeserializeFromXML(string xmlString)
        {
            try
            {
                return Serializer.Deserialize_FromXMLZipString(xmlString, typeof(OptionsCollection)) as OptionsCollection;
            }
            catch
            {
                return DeserializeFromXMLBackward(xmlString);
            }
        }

        private static OptionsCollection DeserializeFromXMLBackward(string xmlString)
        {
            XmlDocument optionDom = new XmlDocument();
            // With no resolver, DTDs or external entities named in the input are not fetched while
            // loading.
            optionDom.XmlResolver = null;
            optionDom.LoadXml(xmlString);

            StringBuilder sbResult = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            // No declaration is written, so the builder holds only the transformed elements when
            // they are deserialised below.
            settings.OmitXmlDeclaration = true;
            using (XmlWriter sw = XmlWriter.Create(sbResult, settings))
            {
                XslCompiledTransform xslTrans = new XslCompiledTransform();
                // GetManifestResourceStream gives null when no resource has exactly this name, and
                // XmlReader.Create then throws.
                using (Stream assemblyStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Pritatro.CommonCPS.Server.EntityModel.GenericModel.ApplyMVOArgs.OptionsCollectionBackward.xslt"))
                {
                    using (XmlReader reader = XmlReader.Create(assemblyStream))
                    {
                        xslTrans.Load(reader);
                    }
                }

                xslTrans.Transform(optionDom.CreateNavigator(), null, sw);

                // The transformed text is read as plain XML, not as the zipped form tried first.
                return Serializer.Deserialize_FromXMLString(sbResult.ToString(), typeof(OptionsCollection)) as OptionsCollection;
            }
        }

        public static List<RadioFeature> GetRadioFeatures(string xmlString, ProductFamily productFamily)
        {
            return DeserializeFromXML(xmlString).GetRadioFeatures(productFamily);
        }

        /// <summary>
        /// Makes one RadioFeature per item in list order, duplicates included. The option number
        /// becomes the id, the mapped status is passed in two argument positions, the group is
        /// AppID, and Visible is copied across. A null list throws here.
        /// </summary>
        public List<RadioFeature> GetRadioFeatures(ProductFamily productFamily)
        {
            List<RadioFeature> collection = new List<RadioFeature>();
            foreach (OptionDesItem option in this.OptionsList)
            {
                FeatureStatus status = GetFeatureStatusByOptionStatus(option.OptionStatus);
                RadioFeature rf = RadioFeature.CreateRadioFeature(null, Guid.Empty, option.OptionID.OptionInt, (int)status, (int)status, false, (int)FeatureDataGroupType.AppID, 0, 0);
                rf.IsVisible = option.Visible;

                collection.Add(rf);
            }

            return collection;
        }

        static FeatureStatus GetFeatureStatusByOptionStatus(OptionStatusEnum OptionStatus)
        {
            // CFS_DISABLED maps to Disabled, FREE to Free and CFS_ENABLED to Active; any other
            // value maps to None.
            switch (OptionStatus)
            {
                case OptionStatusEnum.CFS_DISABLED:
                    return FeatureStatus.Disabled;
                case OptionStatusEnum.FREE:
                    return FeatureStatus.Free;
                case OptionStatusEnum.CFS_ENABLED:
                    return FeatureStatus.Active;
                default:
                    return FeatureStatus.None;
            }
        }
        /// <summary>
        /// bool to see whether this option is in the list
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public bool ContainOption(OptionDesItem option)
        {
            if (this.OptionsList == null) return false;
            // A match needs both the same option number and the same product family;
            // ContainOptionID below checks the number alone.
            if (this.OptionsList.FirstOrDefault(op => op.OptionID.OptionInt == option.OptionID.OptionInt && op.OptionProductFamily == option.OptionProductFamily) != null) return true;
            return false;
        }

        /// <summary>
        /// bool to see whether this option is in the list
        /// </summary>
        /// <param name="optionID"></param>
        /// <returns></returns>
        public bool ContainOptionID(int optionID)
        {
            if (this.OptionsList == null) return false;
            if (this.OptionsList.FirstOrDefault(option => option.OptionID.OptionInt == optionID) != null) return true;
            return false;
        }

        /// <summary>
        /// get the corresponding option from the list
        /// </summary>
        /// <param name="optionID_Int"></param>
        /// <returns></returns>
        public OptionDesItem GetOptionByID(int optionID_Int)
        {
            if (this.OptionsList == null) return null;
            // Returns the first item with that number, so a later duplicate is never found.
            return this.OptionsList.FirstOrDefault(option => option.OptionID.OptionInt == optionID_Int);
        }

        public OptionDesItem GetOptionByID(OptionIDDefinition optionID)
        {
            if (this.OptionsList == null) return null;
            // Matches with OptionIDDefinition's == rather than by option number, so the result
            // depends on how that type defines equality.
            return this.OptionsList.FirstOrDefault(option => option.OptionID == optionID);
        }

        /// <summary>
        /// Get options Dictionary, value is 1.
        /// </summary>
        /// <returns></returns>
        public Dictionary<OptionDesItem, int> GetOptionDesItemDic()
        {
            // Keys are the item objects, each with the value 1. A second item whose option number
            // is already present throws CommonException, and each check scans all earlier keys.
            Dictionary<OptionDesItem, int> dic = new Dictionary<OptionDesItem, int>();
            foreach (OptionDesItem option in this.OptionsList)
            {
                if (dic.Keys.Select(i => i.OptionID.OptionInt).Contains(option.OptionID.OptionInt))
                    throw new CommonException("Record have duplication option");
                dic.Add(option, 1);
            }
            return dic;
        }

        public bool IsNeedToSerialize
        {
            get
            {
                // False for both a null and an empty list.
                return this.OptionsList != null && this.OptionsList.Count > 0;
            }
        }
    }
}
