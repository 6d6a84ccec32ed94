// Stand-in for the maker's logging library (Pritatro.Common.LogUtility): only what the entity model
// uses. Writes each message through System.Diagnostics.Trace under the logger's name.
using System.Diagnostics;

namespace Pritatro.Common.LogUtility
{
    public static class LogManager
    {
        public static Logger GetLogger(string name)
        {
            return new Logger(name);
        }
    }

    public class Logger
    {
        public string Name { get; private set; }

        public Logger(string name)
        {
            Name = name;
        }

        public void UserOperation(string message)
        {
            Trace.WriteLine(message, Name);
        }
    }
}
