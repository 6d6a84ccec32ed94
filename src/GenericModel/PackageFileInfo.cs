/*
 * Describes a package by its FileInfo. One subclass adds string metadata for a firmware/codeplug
 * pair package, such as transfer folder, regions, GUID text, title, type and a path array. Another
 * adds named firmware byte arrays. Nothing here is initialized, so every member starts null.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    public class PackageFileInfo
    {
        public FileInfo pkgFile { get; set; }
    }

    public class PCRFirmwareCodeplugPairPackageFileInfo : PackageFileInfo
    {
        public string XferFolderPath { get; set; }

        public string AppRegion { get; set; }
        
        public string GUID { get; set; }

        public string Region { get; set; }

        public string Title { get; set; }

        public string Type { get; set; }

        public string[] Path { get; set; }
    }

    public class PCRFirmwareFileInfo : PackageFileInfo
    {
        /// <summary>
        /// Maps string keys to raw byte arrays; the property gets and sets this field directly,
        /// with no copying.
        /// </summary>
        private Dictionary<string, byte[]> subFirmwares;

        public Dictionary<string, byte[]> SubFirmwares

        {
            get { return subFirmwares; }
            set { subFirmwares = value; }
        }

    }
}
