/*
 * Stores a radio's generated codeplug password, its per-device flag and its PCR and ASTRO password
 * policies, and turns them into XML text and back; XmlAttribute puts every property on the root
 * element as an attribute instead of a child element.
 */
using System;
using System.Xml;
using System.IO;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 数据库转化工具使用此类保存radio 数据
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioDataForMigration
    {
        /// <summary>
        /// 生成的Codeplug密码
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public string CodeplugPassword { get; set; }
        
        /// <summary>
        /// Codeplug密码是否根据每台Radio生成
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public bool PasswordPerDevice { get; set; }

        /// <summary>
        /// 保存PCR开启密码的策略
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public PCRPasswordPolicy PCRPasswordPolicy { get; set; }

        /// <summary>
        /// ASTRO开启密码的策略
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public ASTROPasswordPolicy ASTROPasswordPolicy { get; set; }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns></returns>
        public string SerializeToXML()
        {
            // The serializer is built from this object's runtime type.
            XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());

            // The StringWriter collects the XML in memory and is disposed as soon as the text has
            // been taken from it.
            using (StringWriter textWriter = new StringWriter(CultureInfo.InvariantCulture))
            {
                xmlSerializer.Serialize(textWriter, this);
                // XmlSerializer writes an XML declaration first, so the returned string is a
                // complete document.
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="xmlText"></param>
        /// <returns></returns>
        public static RadioDataForMigration DeserializeFromXMLString(string xmlText)
        {
            // Deserialization always targets RadioDataForMigration itself.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(RadioDataForMigration));

            // A null xmlText makes the StringReader constructor throw ArgumentNullException.
            using (StringReader textReader = new StringReader(xmlText))
            {
                // Malformed XML or an unexpected root element makes Deserialize throw
                // InvalidOperationException rather than return null.
                return xmlSerializer.Deserialize(textReader) as RadioDataForMigration;
            }
        }
    }
}
