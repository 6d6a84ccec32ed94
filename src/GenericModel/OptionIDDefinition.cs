/*
 * Abstract option identifier with value-based equality: two definitions are equal when they share
 * a runtime subclass and an OptionInt. KnownType and XmlInclude register the ASTRO and PCR
 * subclasses for both the data contract and XML serializers.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [Serializable]
    // For general solution, extend this to represent an unique ID.
    [DataContractAttribute]
    [KnownType(typeof(ASTRO_OptionIDDefinition))]
    [KnownType(typeof(PCR_OptionIDDefinition))]
    [XmlInclude(typeof(ASTRO_OptionIDDefinition))]
    [XmlInclude(typeof(PCR_OptionIDDefinition))]
    public abstract class OptionIDDefinition : IEquatable<OptionIDDefinition>
    {
        public OptionIDDefinition()
        {

        }

        // Property Accessors are required for De/Serialization.
        [XmlIgnore]
        public abstract string ResourceID { get; }
        [XmlIgnore]
        public abstract int OptionInt { get; }

        public bool Equals(OptionIDDefinition other)
        {
            bool eq = false;
            // Comparing runtime types keeps an ASTRO and a PCR definition with the same OptionInt
            // unequal, even though their hash codes match.
            if (this.GetType() == other.GetType())
            {
                if (this.OptionInt == other.OptionInt)
                    eq = true;
                else
                    eq = false;
            }
            else
            {
                eq = false;
            }

            return eq;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            OptionIDDefinition that = obj as OptionIDDefinition;
            if (that == null)
            {
                return false;
            }

            return Equals(that);
        }
        public override int GetHashCode()
        {
            // Uses only OptionInt, which equal objects always share, so hashing agrees with
            // Equals. Definitions of different subclasses with the same number share a bucket.
            return this.OptionInt.GetHashCode();
        }
        public static bool operator ==(OptionIDDefinition a, OptionIDDefinition b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // Casting to object keeps these null checks from calling this operator again. Two
            // nulls were already equal above, and one null against a definition is unequal.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }
        public static bool operator !=(OptionIDDefinition a, OptionIDDefinition b)
        {
            return !(a == b);
        }
    }

}
