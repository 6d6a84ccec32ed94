/*
 * MVO entry contracts: a base entry with family, identifier, model number, options, version and
 * region, plus two derived entries. Clone copies the option lists so that a clone's lists can be
 * changed without touching the source's lists. IsEqual picks the ASTRO or PCR field set by the
 * source's runtime type. The PCR entry adds Tanapa number, app options and a flash size that only
 * repeater entries may change.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    [KnownType(typeof(ASTROMVOEntry))]
    [KnownType(typeof(PCRMVOEntry))]
    public class MVOEntry : System.ICloneable
    {
        /// <summary>
        /// String value stored in PCRMVOEntry.FlashSize and tested by Is32MRepeater.
        /// </summary>
        public const string FlashSize_32M = "FlashSize_32M";
        public const string FlashSize_8M = "FlashSize_8M";
        /// <summary>
        /// Default values for new entries; DataContractSerializer does not call this constructor
        /// when it deserializes.
        /// </summary>
        public MVOEntry()
        {
            ModelNumber = string.Empty;
            Productfamily = ProductFamily.None;
            Options = null;
            Version = null;
            Region = RegionName.NULL;
        }
        /// <summary>
        /// Does nothing in the base class, so a flash size passed for a non-PCR entry is dropped.
        /// </summary>
        public virtual void SetFlashSize(string flashSize)
        { }
        [DataMember]
        public ProductFamily Productfamily { get; set; }

        [DataMember]
        public string ProductIdentifier { get; set; }

        [DataMember]
        public string ModelNumber { get; set; }

        [DataMember]
        public List<HOption> Options { get; set; }

        [DataMember]
        public BLVersion Version { get; set; }

        [DataMember]
        public RegionName Region { get; set; }
        /// <summary>
        /// The base ID is just the model number; PCR entries append the Tanapa number.
        /// </summary>
        public virtual string IDString
        {
            get
            {
                return ModelNumber;
            }
        }
        /// <summary>
        /// MemberwiseClone shares reference fields, so Options is swapped for a new list with
        /// ToList; the HOption items themselves are still shared.
        /// </summary>
        public virtual object Clone()
        {
            MVOEntry cloned = this.MemberwiseClone() as MVOEntry;
            if (this.Options != null)
                cloned.Options = this.Options.ToList();
            return cloned;
        }

        /// <summary>
        /// Chooses the comparison by the source's runtime type: ASTRO sources compare flash code,
        /// model, version and identifier, and every other source is cast to PCRMVOEntry. Option
        /// lists are matched only by null state and element count, so two lists with different tags
        /// but the same length pass.
        /// </summary>
        public static bool IsEqual(MVOEntry source, MVOEntry target)
        {
            if (source is ASTROMVOEntry)
            {
                ASTROMVOEntry astroSource = source as ASTROMVOEntry;
                ASTROMVOEntry astroTarget = target as ASTROMVOEntry;
                return astroSource.FlashCode == astroTarget.FlashCode
                    && astroSource.ModelNumber == astroTarget.ModelNumber
                    && astroSource.Version == astroTarget.Version
                    && astroSource.ProductIdentifier == astroTarget.ProductIdentifier
                    && ((astroSource.Options == null && astroTarget.Options == null) ||
                        (astroSource.Options != null && astroTarget.Options != null && astroSource.Options.Count() == astroTarget.Options.Count())
                       );
            }
            else
            {
                PCRMVOEntry pcrSource = source as PCRMVOEntry;
                PCRMVOEntry pcrTarget = target as PCRMVOEntry;
                if (pcrSource.ModelNumber == pcrTarget.ModelNumber
                 && pcrSource.Version == pcrTarget.Version
                 && pcrSource.ProductIdentifier == pcrTarget.ProductIdentifier
                 && pcrSource.FlashSize == pcrTarget.FlashSize
                 && ((pcrSource.Options == null && pcrTarget.Options == null) ||
                        (pcrSource.Options != null && pcrTarget.Options != null && pcrSource.Options.Count() == pcrTarget.Options.Count())
                    )
                )
                {
                    // The PCR fields already match, so the result now rests on AppOptions, checked
                    // the same way as Options: both null, or both non-null with equal counts.
                    return (pcrSource.AppOptions == null && pcrTarget.AppOptions == null) ||
                         (pcrSource.AppOptions != null && pcrTarget.AppOptions != null && pcrSource.AppOptions.Count() == pcrTarget.AppOptions.Count());
                }
                return false;
            }
        }
    }

    [DataContract]
    public class PCRMVOEntry : MVOEntry
    {
        /// <summary>
        /// New PCR entries start with an empty app option list and the 32M flash size.
        /// </summary>
        public PCRMVOEntry()
            : base()
        {
            AppOptions = new List<HOption>();
            FlashSize = FlashSize_32M;
        }

        /// <summary>
        /// base.Clone already copied Options; this replaces the shared AppOptions reference with a
        /// new list built from the source's list.
        /// </summary>
        public override object Clone()
        {
            PCRMVOEntry cloned = base.Clone() as PCRMVOEntry;
            if (cloned.AppOptions != null)
                cloned.AppOptions = this.AppOptions.ToList();
            return cloned;
        }
        
        /// <summary>
        /// True only when FlashSize equals the FlashSize_32M text exactly; FlashSize_8M or any
        /// other value gives false.
        /// </summary>
        public bool Is32MRepeater()
        {
            if (this.FlashSize.Equals(MVOEntry.FlashSize_32M))
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Example: ModelNumber "AB12" with TanapaNumber "T7" gives "AB12_T7"; with a null or empty
        /// Tanapa number it gives "AB12".
        /// </summary>
        public override string IDString
        {
            get
            {
                if (!string.IsNullOrEmpty(TanapaNumber))
                {
                    return ModelNumber + "_"  + TanapaNumber;
                }
                else
                {
                    return ModelNumber;
                }
            }
        }
        /// <summary>
        /// Null or empty input is ignored, and the size is stored only when Productfamily is
        /// MatrixRepeater; other families keep the 32M default set by the constructor.
        /// </summary>
        public override void SetFlashSize(string flashSize)
        {
            if (!string.IsNullOrEmpty(flashSize))
            {
                if (this.Productfamily.Equals(ProductFamily.MatrixRepeater))
                {
                    FlashSize = flashSize;
                }
            }
        }

        [DataMember]
        public string TanapaNumber { get; set; }

        [DataMember]
        public List<HOption> AppOptions { get; set; }

        [DataMember]
        public string FlashSize { get; set; }

        /// <summary>
        /// Builds "[family]model_tanapa@version#region" (the _tanapa part is left out when the
        /// Tanapa number is empty) and then adds "+tag" for each option. Example: two options
        /// tagged A and B give "...#region+A+B".
        /// </summary>
        public override string ToString()
        {
            string mvo = string.Empty;

            if (!string.IsNullOrEmpty(this.TanapaNumber))
            {
                mvo = string.Format(CultureInfo.InvariantCulture, "[{0}]{1}_{2}@{3}#{4}", this.Productfamily, this.ModelNumber, this.TanapaNumber, this.Version, this.Region);
            }
            else
            {
                mvo = string.Format(CultureInfo.InvariantCulture, "[{0}]{1}@{2}#{3}", this.Productfamily, this.ModelNumber, this.Version, this.Region);
            }

            if (this.Options != null && this.Options.Count > 0)
            {
                foreach (var hoption in this.Options)
                {
                    mvo += "+" + hoption.OptionTag;
                }
            }

            return mvo;
        }
    }

    /// <summary>
    /// Adds only a flash code, which IsEqual compares for ASTRO entries.
    /// </summary>
    [DataContract]
    public class ASTROMVOEntry : MVOEntry
    {
        [DataMember]
        public string FlashCode { get; set; }
    }
}
