/*
 * Attribute that ties a summary field to a property name on a source entity type, and checks
 * whether a given type is that type or derives from it.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class SummaryFieldDefinition : Attribute
    {
        //Source entity type
        public Type SourceEntityType { get; set; }

        // Source entity property name
        public string SourceEntityPropertyName { get; set; }

        public SummaryFieldDefinition(string columnName, Type type)
        {
            SourceEntityPropertyName = columnName;
            SourceEntityType = type;
        }

        /// <summary>
        /// True for the exact type or any class derived from it. IsSubclassOf does not count
        /// implemented interfaces, so an interface as SourceEntityType matches only itself.
        /// </summary>
        public bool IsTypeMatched(Type sourceEntityType)
        {
            bool matched = false;

            if (sourceEntityType == SourceEntityType || sourceEntityType.IsSubclassOf(SourceEntityType))
            {
                matched = true;
            }

            return matched;
        }
    }
}
