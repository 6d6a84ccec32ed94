/*
 * Base for database entities, giving each one a Guid Uuid, a Timestamp byte array and
 * reflection-based copying. SafeClone builds a new instance of the real entity type (unwrapping an
 * Entity Framework proxy via GetEntityType). It copies properties by name and by default assigns a
 * new sequential Uuid. SetEntityValues copies non-entity values from another entity into this one
 * and keeps this Uuid. Exceptions on single properties are swallowed, so both copies are
 * best-effort.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class IEntity : CloneableObj
    {
        [DataMember]
        public Guid Uuid { get; set; }
        [DataMember]
        public byte[] Timestamp { get; set; }

        public bool IsUuidNullorEmpty()
        {
            return UuidOP.IsUuidNullorEmpty(this.Uuid);
        }

        public IEntity SafeClone(bool isNewUuid=true)
        { 
            // Using GetEntityType avoids creating a proxy class; the type must have a public
            // parameterless constructor or CreateInstance throws.
            IEntity newObject = Activator.CreateInstance(this.GetEntityType()) as  IEntity;
            // Copies navigation properties and lists by reference too, so the clone shares those
            // objects with this entity; Uuid and Timestamp are copied as well.
            CopyProperties(this,newObject);
            // With isNewUuid false the clone keeps the source Uuid, so both objects carry the same
            // key.
            if (isNewUuid && newObject != null)
            {
                newObject.Uuid = UuidOP.NewSqeuentialGuid();
            }
            return newObject;
        }

        public void SetEntityValues(IEntity fromObject)
        {
            try
            {
                Guid thisUuid = this.Uuid; //keep Uuid value
                IEntity toObject = this;
                // Properties come from fromObject's runtime type and are matched by name on this
                // type, so unrelated types exchange only same-named writable properties.
                foreach (var pTo in fromObject.GetType().GetProperties())
                {
                    try
                    {
                        // Single entity references such as PBBFirmware on a codeplug are skipped,
                        // so navigation links here are not replaced.
                        if (pTo.PropertyType.IsSubclassOf(typeof(IEntity)))
                            continue;
                        // Tests only the first generic argument: List<PBBApplication> is skipped,
                        // while Guid? passes on because Guid is not an entity.
                        if (pTo.PropertyType.IsGenericType && pTo.PropertyType.GenericTypeArguments[0].IsSubclassOf(typeof(IEntity))) //if Property is list<object>,continue;
                            continue;
                        if (pTo.CanRead)
                        {
                            PropertyInfo p= toObject.GetType().GetProperty(pTo.Name);
                            if (p!=null && p.CanWrite)
                                p.SetValue(toObject, pTo.GetValue(fromObject, null), null);
                        }
                    }
                    catch 
                    {
                    }
                }
                // Needed because the loop copies fromObject's Uuid like any other Guid property.
                this.Uuid = thisUuid;
            }
            catch 
            {
            }
        }

        public Type GetEntityType()
        {
            Type t = this.GetType();
            // A proxy type derives directly from the mapped entity class, so one BaseType step
            // returns that class.
            if (t.FullName.Contains("System.Data.Entity.DynamicProxies"))
            {
                t = t.BaseType;
            }
            return t;
        }

        /// <summary>
        /// Unlike SetEntityValues this copies every readable property, including entity references
        /// and collections. A property that throws keeps whatever value the constructor set.
        /// </summary>
        private static void CopyProperties(object fromObject, object toObject)
        {
            try
            {
                foreach (var pFrom in fromObject.GetType().GetProperties())
                {
                    try
                    {
                        if (pFrom.CanRead)
                        {
                            PropertyInfo p =toObject.GetType().GetProperty(pFrom.Name);
                            if (p != null && p.CanWrite)
                                p.SetValue(toObject, pFrom.GetValue(fromObject, null), null);
                        }
                    }
                    catch 
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
