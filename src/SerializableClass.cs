/*
 * Generic base that adds XML save and load to a derived class through the Serializer helper; T
 * should be the deriving class itself.
 */
using Pritatro.CommonCPS.CommonContract;
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    [Serializable]
    public class SerializableClass<T>
    {
        public string SerializeToXML()
        {
            return Serializer.Serialize_ToXMLString(this);
        }

        public static T DeserializeFromXML(string xmlString)
        {
            // The result is cast to T, so XML of a different type throws InvalidCastException.
            return (T)Serializer.Deserialize_FromXMLString(xmlString, typeof(T));
        }
    }
}
