/*
 * Defines record summaries passed between client and server, plus two lists stored as XML:
 * programming history and data group IDs. RecordSummary identifies a record by UUID and SetName,
 * and RecordComparer defers to that equality so summaries can be deduplicated in hashed
 * collections. The history and group ID classes each hold an XmlSerializer. Their string
 * constructor parses XML into a temporary instance and copies its Version and Recset, and ToXML
 * writes the instance back without namespace declarations. The history constructor also rewrites
 * each timestamp as UTC round-trip text.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Diagnostics.Tracing;
	using System.Linq;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// Equality comparer for IRecordSummary that relies on the records' own Equals and GetHashCode.
    /// </summary>
    public sealed class RecordComparer : IEqualityComparer<IRecordSummary>
    {
        public bool Equals(IRecordSummary x, IRecordSummary y)
        {
            // Covers two nulls and the same instance; a null x with a non-null y returns false on
            // the next line.
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            return x != null && x.Equals(y);
        }

        public int GetHashCode(IRecordSummary obj)
        {
            // Calls obj.GetHashCode directly, which gives the UUID-based hash when obj is a
            // RecordSummary; obj must not be null.
            return obj.GetHashCode();
        }
    }

    /// <summary>
    /// This class is used for data transfer between the client and the server.
    /// </summary>
    /// <remarks>
    /// The Entity Framework Code-First doesn't support TPC(one table per concrete class) inheritance yet, so the implicit conversion is not working.
    /// We need to declare a custorm data structure and explict convert between the inherited classes.
    /// </remarks>
    [Serializable()]
    [DataContract(IsReference = true)]
    [XmlInclude(typeof(SetSummary))]
    [XmlInclude(typeof(ConfigurationSummary))]
    [XmlInclude(typeof(RSExtentions))]
    [KnownType(typeof(SetSummary))]
    [KnownType(typeof(ConfigurationSummary))]
    [KnownType(typeof(RSExtentions))]
    public class RecordSummary : CloneableObj, IRecordSummary
    {
        /// <summary>
        /// Name of the set.
        /// </summary>
        [DataMember]
        public string SetName { get; set; }

        /// <summary>
        /// UUID of the set.
        /// </summary>
        [DataMember]
        public string UUID { get; set; }

        /// <summary>
        /// Free text carried with the record; takes no part in equality or hashing.
        /// </summary>
        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// LastModifiedDate.
        /// </summary>
        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// TimeStamp.
        /// </summary>
        [DataMember]
        public byte[] Timestamp { get; set; }

        /// <summary>
        /// The record type of this summary.
        /// </summary>
        [DataMember]
        public virtual string RecordType { get; set; }

        [DataMember]
        public virtual int ReferedCount { get; set; }   // if a profile has reference to any group, there will be one IR between profile and the group, and in turn this group has IR to its folder.

        [DataMember]
        public RSExtentions Extention { get; set; }   // extention information

        /// <summary>
        /// Records with the same non-empty UUID share a hash; a null or empty UUID falls back to
        /// the base class hash. UUID must not change while the record is in a hashed collection, or
        /// the record can no longer be found there.
        /// </summary>
        public override int GetHashCode()
        {
            if (!string.IsNullOrEmpty(UUID))
            {
                return UUID.GetHashCode();
            }
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Any IRecordSummary implementation can compare equal, not only RecordSummary; objects
            // of any other type never do.
            if (obj is IRecordSummary)
            {
                IRecordSummary target = obj as IRecordSummary;
                // Equality is hash match plus UUID and SetName match, so distinct UUIDs whose string
                // hashes collide stay apart.
                return target != null && target.GetHashCode() == this.GetHashCode() && target.UUID == this.UUID && target.SetName == this.SetName;
            }
            return false;
        }
    }

    [Serializable]
    public class RSExtentions
    {
        [DataMember]
        public OptionsCollection MinimumOptions { get; set; }

        /// <summary>
        /// True only when MinimumOptions exists and itself reports that it needs to be serialized.
        /// </summary>
        public bool IsNeedSerialize
        {
            get { return MinimumOptions != null && MinimumOptions.IsNeedToSerialize; }
        }

        /// <summary>
        /// Original CP Version.old radio can save "AA-U-122.014" to "AA-U-122.014.4"
        /// Issue:WPCP-12183  
        /// </summary>
        [DataMember]
        public string OriginalCPVersion { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class SetSummary : RecordSummary
    {
    }

    /// <summary>
    /// Configuration record with creation date, DB node and radio count on top of the common
    /// summary fields.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ConfigurationSummary : RecordSummary
    {
        [DataMember]
        public string MininumMVO { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public Guid DBNodeUuid { get; set; }

        [DataMember]
        public int RadioCount { get; set; }

        /// <summary>
        /// Fixed to RecordTypeConst.Configuration. The setter discards its value, so neither
        /// assignment nor deserialization can change the type.
        /// </summary>
        [DataMember]
        public override string RecordType
        {
            get { return RecordTypeConst.Configuration; }

            set
            {
                // do nothing
            }
        }
    }

    //For LastProgData Attribute
    [Serializable]
    public class AstroASKProgrammingHistory
    {
        public int Version { get; set; }
        /// <summary>
        /// Replaced wholesale by the string constructor with the deserialized collection, not
        /// merged into.
        /// </summary>
        public System.Collections.ObjectModel.Collection<ASKProgrammingHistoryItem> Recset { get; set; }

        /// <summary>
        /// Excluded from binary serialization. The initializer runs before either constructor body,
        /// so the string constructor and ToXML can both use it.
        /// </summary>
        [NonSerialized]
        private System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AstroASKProgrammingHistory));

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. It also supplies Version 1
        /// and an empty Recset to any XML that lacks those elements.
        /// </summary>
        public AstroASKProgrammingHistory()
        {
            Version = 1;
            Recset = new
             System.Collections.ObjectModel.Collection<ASKProgrammingHistoryItem>();
        }

        public AstroASKProgrammingHistory(string xmlData)
        {
            // Null, empty or whitespace input gives the same empty state as the parameterless
            // constructor.
            if (string.IsNullOrWhiteSpace(xmlData) == false)
            {
                try
                {
                    using (var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlData)))
                    {
                        stream.Flush();
                        stream.Position = 0;
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        // XmlDocument.Load detects the encoding from the bytes. Deserializing from
                        // the document element fills a separate instance whose values are then
                        // copied in.
                        doc.Load(stream);
                        using (System.Xml.XmlNodeReader xmlRead = new System.Xml.XmlNodeReader(doc.DocumentElement))
                        {
                            var beFetched = (AstroASKProgrammingHistory)xmlSerializer.Deserialize(xmlRead);
                            this.Version = beFetched.Version;
                            this.Recset = beFetched.Recset;
                        }
                    }
                    //upgrade the date time format
                    ChangeDateTimeFormat();
                }
                catch (Exception ex)
                {
                    // Parse, deserialize and date conversion failures all land here and are
                    // rethrown as a plain Exception carrying the original message text.
                    throw new Exception("ASKProgrammingHistory could not be deserialized from XML data: " + ex.Message);
                }
            }
            else
            {
                Version = 1;
                Recset = new System.Collections.ObjectModel.Collection<ASKProgrammingHistoryItem>();
            }
        }

        public string ToXML()
        {
            string returnStr = null;

            try
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace keeps XmlSerializer from
                    // adding the xsi and xsd namespace declarations to the root.
                    ns.Add("", "");
                    xmlSerializer.Serialize(ms, this, ns);
                    // The bytes are decoded as UTF-8 text, which the string constructor re-encodes
                    // as UTF-8 when reading it back.
                    returnStr = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    ms.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ASKProgrammingHistory could not be serialized: " + ex.Message);
            }
            return returnStr;
        }

        /// <summary>
        /// upgrade the date time format from  "yyyy-mm-ddThh:MM:ss(+08:00)" to UTC
        /// </summary>
        private void ChangeDateTimeFormat()
        {
            foreach (var programHistoryItem in Recset)
            {
                DateTime result = new DateTime();
                // Text that DateTime.TryParse accepts under the current culture is converted to
                // UTC and written in round-trip form ending in Z; text already in that form
                // normally comes out unchanged.
                if (DateTime.TryParse(programHistoryItem.LastProgramDateTime, out result))
                {
                    var resultTimeStr = result.ToUniversalTime().ToString("O");
                    programHistoryItem.LastProgramDateTime = resultTimeStr;
                }
                else
                {
                   double timestampValue;
                   // Text that is not a date but parses as a number is read as milliseconds since
                   // the Unix epoch, so 90000 means 90 seconds past it. Text that matches neither,
                   // including null, is left as it is.
                   if (double.TryParse(programHistoryItem.LastProgramDateTime, out timestampValue))
                   {
                       // The epoch is UTC, so ToUniversalTime leaves it as it is on any server.
                       var date = DateTime.UnixEpoch;
                       // A number too large for TimeSpan, or a result past DateTime's range,
                       // throws here, and the constructor's catch rethrows it.
                       var timeSpan = TimeSpan.FromMilliseconds(timestampValue);
                       {
                           var CPDateTime = date.Add(timeSpan);
                           var resultTimeStr = CPDateTime.ToUniversalTime().ToString("O");
                           programHistoryItem.LastProgramDateTime = resultTimeStr;
                       }
                   }
                }
            }
            
        }
    }

    /// <summary>
    /// XmlType names each item element Node inside the Recset element.
    /// </summary>
    [Serializable()]
    [XmlType("Node")]
    public class ASKProgrammingHistoryItem
    {
        /// <summary>
        /// Kept as text rather than DateTime so the constructor can read several formats and
        /// rewrite them.
        /// </summary>
        [XmlAttribute]
        public string LastProgramDateTime { get; set; }


        [XmlAttribute]
        public string SerialNumber { get; set; }
    }


    // for trunking settings DataGroupID
    [Serializable]
    public class AstroDataProfTrunkingGroupgIDs
    {
        public int Version { get; set; }
        public System.Collections.ObjectModel.Collection<Astro25DataGroupID> Recset { get; set; }

        [NonSerialized]
        private System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AstroDataProfTrunkingGroupgIDs));

        /// <summary>
        /// Supplies the defaults XmlSerializer starts from, as the programming history class does.
        /// </summary>
        public AstroDataProfTrunkingGroupgIDs()
        {
            Version = 1;
            Recset = new
             System.Collections.ObjectModel.Collection<Astro25DataGroupID>();
        }

        public AstroDataProfTrunkingGroupgIDs(string xmlData)
        {
            // Same loading path as the programming history class, but with no date conversion
            // afterwards.
            if (string.IsNullOrWhiteSpace(xmlData) == false)
            {
                try
                {
                    using (var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlData)))
                    {
                        stream.Flush();
                        stream.Position = 0;
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        doc.Load(stream);
                        using (System.Xml.XmlNodeReader xmlRead = new System.Xml.XmlNodeReader(doc.DocumentElement))
                        {
                            var beFetched = (AstroDataProfTrunkingGroupgIDs)xmlSerializer.Deserialize(xmlRead);
                            this.Version = beFetched.Version;
                            this.Recset = beFetched.Recset;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any parse or deserialize failure is rethrown as a plain Exception with the
                    // original message text.
                    throw new Exception("AstroDataProfTrunkingGroupgIDs could not be deserialized from XML data: " + ex.Message);
                }
            }
            else
            {
                Version = 1;
                Recset = new System.Collections.ObjectModel.Collection<Astro25DataGroupID>();
            }
        }

        public string ToXML()
        {
            string returnStr = null;

            try
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    ns.Add("", "");
                    xmlSerializer.Serialize(ms, this, ns);
                    returnStr = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    ms.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("AstroDataProfTrunkingGroupgIDs could not be serialized: " + ex.Message);
            }
            return returnStr;
        }
    }

    /// <summary>
    /// A DataGroupID attribute that is not an integer makes deserialization fail, and the string
    /// constructor rethrows that failure.
    /// </summary>
    [Serializable()]
    [XmlType("Node")]
    public class Astro25DataGroupID
    {
        [XmlAttribute]
        public int DataGroupID { get; set; }
    }

}
