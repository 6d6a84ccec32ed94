/*
 * Turns an object into deflate-compressed binary XML written by DataContractSerializer, and turns
 * such bytes back into an object of a requested type. Reading tries that format first. If anything
 * in that attempt throws, it reads the same bytes again as deflate-compressed BinaryFormatter
 * output. The fallback goes through a nested binder that lets through only the types that the
 * requested type is built from. Both directions hold the whole payload in memory.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;




namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    public class ConfigurationDataModelUtils
    {
        /// <summary>
        /// The contract is taken from the instance's runtime type, so a null instance throws at
        /// GetType. Reading the bytes back as a base type needs that runtime type among the base
        /// type's KnownType attributes.
        /// </summary>
        public static byte[] SerializeAndZip(object instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (DeflateStream deflated = new DeflateStream(ms, CompressionLevel.Fastest))
                {
                    using (XmlDictionaryWriter writer =
                    XmlDictionaryWriter.CreateBinaryWriter(deflated))
                    {
                        DataContractSerializer ser = new DataContractSerializer(instance.GetType());

                        ser.WriteObject(writer, instance);

                        // Closing the writer also closes the stream beneath it, so the deflate
                        // stream writes its last block into ms before ToArray copies the bytes.
                        // ToArray still works after ms itself has been closed.
                        writer.Close();

                        return ms.ToArray();
                    }


                }
            }
        }

        /// <summary>
        /// Gives the same output format, but the contract comes from T rather than from the
        /// instance, so a derived instance must be a known type of T. leaveOpen keeps ms open when
        /// the deflate stream closes, and the BufferedStream groups small writes before they reach
        /// the compressor.
        /// </summary>
        public static byte[] SerializeAndZip<T>(object instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (DeflateStream deflated = new DeflateStream(ms, CompressionLevel.Fastest, true))
                {
                    using (XmlDictionaryWriter writer =
                        XmlDictionaryWriter.CreateBinaryWriter(new BufferedStream(deflated)))
                    {
                        DataContractSerializer ser = new DataContractSerializer(typeof(T));

                        ser.WriteObject(writer, instance);

                        writer.Close();

                        return ms.ToArray();

                    }
                }
            }
        }



        public static T DeserializeAndUnzip<T>(byte[] data)
        {
            //1.try to deserialize with new method, its the optimized method.
            try
            {

                using (MemoryStream ms = new MemoryStream(data, false))
                {
                    using (DeflateStream deflated = new DeflateStream(ms, CompressionMode.Decompress))
                    {
                        XmlDictionaryReaderQuotas quota = new XmlDictionaryReaderQuotas();
                        // 8388608 is 8 × 1024 × 1024, so arrays and strings of up to 8 MiB are
                        // accepted. Larger ones make this attempt throw and the fallback run.
                        quota.MaxArrayLength = 8388608;
                        quota.MaxStringContentLength = 8388608;

                        using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(new BufferedStream(deflated), quota))
                        {
                            System.Collections.Generic.List<Type> knownTypes = new System.Collections.Generic.List<Type>();
                            // Inherited KnownType attributes on T are handed to the serializer, so
                            // data written for the derived types they list can be read back as T.
                            foreach (var att in typeof(T).GetCustomAttributes(typeof(KnownTypeAttribute), true))
                            {
                                if (att is KnownTypeAttribute)
                                {
                                    knownTypes.Add((att as KnownTypeAttribute).Type);
                                }
                            }


                            DataContractSerializer ser = new DataContractSerializer(typeof(T), knownTypes);

                            Object obj = ser.ReadObject(reader);

                            if (obj is T)
                            {
                                return (T)obj;
                            }
                            else
                            {
                                // This throw sits inside the try, so a type mismatch here is
                                // swallowed as well and the binary fallback is tried.
                                throw new Exception(string.Format(CultureInfo.InvariantCulture,
                                    "The object deserialized was not compatible with {0}", typeof(T)));
                            }

                        }
                    }
                }

            }
            catch
            {
                // Every failure of the first attempt is dropped without a trace, and the same
                // bytes are read again from the start below.
                ;
            }

            // 2. try to deserialize with old method, for compatibility with old data.
            using (MemoryStream ms = new MemoryStream(data, false))
            {
                using (DeflateStream deflated = new DeflateStream(ms, CompressionMode.Decompress))
                {
                    Object obj = new BinaryFormatter { Binder = new ExpectedTypesBinder(typeof(T)) }.Deserialize(deflated);
                    if (obj is T)
                    {
                        return (T)obj;
                    }
                    else
                    {
                        throw new Exception(string.Format(CultureInfo.InvariantCulture,
                            "The object deserialized was not compatible with {0}", typeof(T)));
                    }
                }
            }
        }

        /// <summary>
        /// Lets old data name only the types that T is built of: T, its serialized fields, generic
        /// arguments, element types and KnownTypes, and the framework's comparers for them. Any
        /// other type is refused before it is created.
        /// </summary>
        private sealed class ExpectedTypesBinder : SerializationBinder
        {
            /// <summary>
            /// Holds the types already walked. A type already in the set is not walked again, which
            /// also ends recursion on cyclic or self-referencing field types.
            /// </summary>
            private readonly HashSet<Type> expected = new HashSet<Type>();

            public ExpectedTypesBinder(Type root)
            {
                Add(root);
            }

            private void Add(Type type)
            {
                if (type == null || !expected.Add(type))
                    return;
                Add(type.GetElementType());
                Add(type.BaseType);
                foreach (Type argument in type.GetGenericArguments())
                    Add(argument);
                // A Dictionary is stored as an array of KeyValuePair of its key and value types,
                // so that pair type is added too; for example, Dictionary<Guid,
                // SyncDataSourceOfRecord> adds KeyValuePair<Guid, SyncDataSourceOfRecord>.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                    Add(typeof(KeyValuePair<,>).MakeGenericType(type.GetGenericArguments()));
                foreach (KnownTypeAttribute known in type.GetCustomAttributes(typeof(KnownTypeAttribute), true))
                    Add(known.Type);
                if (type.IsSerializable)
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!field.IsNotSerialized)
                            Add(field.FieldType);
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // A core-library type is also accepted when it implements a generic interface in
                // the set, such as a concrete comparer held in a field typed
                // IEqualityComparer<Guid>.
                if (type != null && (expected.Contains(type) || (type.Assembly == typeof(object).Assembly
                    && expected.Any(e => e.IsInterface && e.IsGenericType && e.IsAssignableFrom(type)))))
                {
                    return type;
                }
                throw new SerializationException(string.Format(CultureInfo.InvariantCulture,
                    "The type {0} is not expected in the data", typeName));
            }
        }
    }
}
