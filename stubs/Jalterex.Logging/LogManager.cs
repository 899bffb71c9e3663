// Stand-in for the maker's logging library Jalterex.Logging (see ILog.cs).
using System;
using System.Diagnostics;

namespace Jalterex.Logging
{
    public static class LogManager
    {
        /// <summary>
        /// Logger named after the class of the calling method.
        /// </summary>
        public static ILog GetLogger()
        {
            Type caller = new StackFrame(1, false).GetMethod().DeclaringType;
            return GetLogger(caller);
        }

        public static ILog GetLogger(string name)
        {
            return new TraceLog(name);
        }

        public static ILog GetLogger(Type type)
        {
            return new TraceLog(type == null ? "" : type.FullName);
        }
    }
}
