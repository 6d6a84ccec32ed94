// Stand-in for the maker's common library (Pritatro.Common.CommonLib): only what the entity model
// uses. Opens a resource embedded in an assembly, by its manifest name.
using System.IO;
using System.Reflection;

namespace Pritatro.Common.CommonLib
{
    public static class EmbeddedResourceManager
    {
        public static Stream GetStream(Assembly assembly, string resourceName)
        {
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null)
                throw new FileNotFoundException("Embedded resource not found: " + resourceName, resourceName);
            return stream;
        }
    }
}
