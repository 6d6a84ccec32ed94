/*
 * Reads the server's version details from versions.xml in the application's base directory and
 * also supplies a fixed RM version. The constructor loads the whole file once and throws if it is
 * missing. GetServerVersion then finds the current server version ID and returns the matching
 * entry.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using System.IO;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Description: Help to get the version info for the current service environment.
    /// </summary>
    public class VersionInfoHelper
    {
        /// <summary>
        /// Returned by GetRMVersion without any instance, so it does not depend on versions.xml.
        /// </summary>
        private static readonly String RM_VERSION = "02.01";

        XElement doc = null;

        String filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "versions.xml");

        public VersionInfoHelper()
        {
            if (!File.Exists(this.filePath))
            {
                throw new Exception("Version file versions.xml not found!");
            }

            this.doc = XElement.Load(this.filePath);
        }


        public static String GetRMVersion()
        {
            return RM_VERSION;
        }

        public ServerVersion GetServerVersion()
        {
            var currentElement = doc.Element("CurrentVersion");

            ServerVersion version = null;


            // A missing CurrentVersion or CurrentServerVersion element, or a missing
            // ServerVersionID attribute, throws NullReferenceException here rather than a
            // descriptive error.
            var serverVersionID = currentElement.Element("CurrentServerVersion").Attribute("ServerVersionID").Value;

            var allServerVersions = doc.Element("ServerVersions");

            // Matching is exact and case-sensitive, and the first entry with that ID wins.
            var currentServerVersion = allServerVersions.Elements("ServerVersion").Where(e => e.Attribute("ID").Value.Equals(serverVersionID)).FirstOrDefault();

            if (currentServerVersion != null)
            {
                version = new ServerVersion();
                version.ID = serverVersionID;
                version.RMVersion = currentServerVersion.Attribute("RMVersion").Value;
                version.ProductVersion = currentServerVersion.Attribute("ProductVersion").Value;

            }
            else
            {
                throw new Exception("Server version element cannot be found!");
            }

            return version;
        }
    }
}
