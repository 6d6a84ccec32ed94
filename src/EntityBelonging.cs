/*
 * An attribute placed on enum members to tag each one with an EntityType. GetEntityType reads that
 * tag back from a single enum value by reflection. GetPropertyNamesByEntityType runs it over every
 * DeviceFieldType value and keeps those whose tag equals the requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for EntityBelonging.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class EntityBelonging : Attribute
	{
		public EntityType EntityType { get; set; }

		public EntityBelonging(EntityType entityType)
		{
			EntityType = entityType;
		}

        public static EntityType? GetEntityType(Object enumVariable)
        {
                // enumVariable must not be null, because GetType() on null throws. An undefined
                // enum value has a numeric ToString(), so it finds no member and the method
                // returns null.
                MemberInfo[] memInfo = enumVariable.GetType().GetMember(enumVariable.ToString());

                if (null != memInfo && memInfo.Length > 0)
                {
                    // Only the first member found and its first EntityBelonging attribute are
                    // read. Passing inherit = false means attributes on base members are not
                    // considered.
                    Object[] attrs = memInfo[0].GetCustomAttributes(typeof(EntityBelonging), false);

                    if (null != attrs && attrs.Length > 0)
                        return ((EntityBelonging)attrs[0]).EntityType;

                }
            return null;
        }

        public static List<DeviceFieldType> GetPropertyNamesByEntityType (EntityType entityType)
        {
            DeviceFieldType[] AllFieldTypes = System.Enum.GetValues(typeof(DeviceFieldType)) as DeviceFieldType[];

            return AllFieldTypes.Where<DeviceFieldType>(q =>
            {
                EntityType? type = GetEntityType(q);
                // An untagged field type gives null and is dropped. A field tagged with a
                // different EntityType is dropped too, so only exact matches remain.
                return (null == type) ? false : type == entityType;
            }).ToList<DeviceFieldType>();
        }
	}
}
