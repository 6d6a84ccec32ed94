using System;
using System.Runtime.Serialization;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;
using System.Globalization;




namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    public class ConfigurationDataModelUtils
    {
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

                        writer.Close();

                        return ms.ToArray();
                    }


                }
            }
        }

        public static byte[] SerializeAndZip<T>(object instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (DeflateStream deflated = new DeflateStream(ms, CompressionLevel.Fastest, true))
                {
                    using (XmlDictionaryWriter writer =
                        XmlDictionaryWriter.CreateBinaryWriter(new BufferedStream(deflated)))
                    {
                        System.Collections.Generic.List<Type> knownTypes = new System.Collections.Generic.List<Type>();
                        foreach (var att in instance.GetType().GetCustomAttributes(typeof(KnownTypeAttribute), true))
                        {
                            if (att is KnownTypeAttribute)
                            {
                                knownTypes.Add((att as KnownTypeAttribute).Type);
                            }
                        }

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
                        quota.MaxArrayLength = 8388608;
                        quota.MaxStringContentLength = 8388608;

                        using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(new BufferedStream(deflated), quota))
                        {
                            System.Type t = typeof(T);

                            System.Collections.Generic.List<Type> knownTypes = new System.Collections.Generic.List<Type>();
                            foreach (var att in t.GetCustomAttributes(typeof(KnownTypeAttribute), true))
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
                                throw new Exception(string.Format(CultureInfo.InvariantCulture,
                                    "The object deserialized was not compatible with {0}", typeof(T)));
                            }

                        }
                    }
                }

            }
            catch
            {
                ;
            }

            // 2. try to deserialize with old method, for compatibility with old data.
            using (MemoryStream ms = new MemoryStream(data, false))
            {
                using (DeflateStream deflated = new DeflateStream(ms, CompressionMode.Decompress))
                {
                    Object obj = new BinaryFormatter().Deserialize(deflated);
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

    }
}
