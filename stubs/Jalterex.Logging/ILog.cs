// Stand-in for the maker's logging library Jalterex.Logging, which is not to be had:
// only the members the parts call, written through System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace Jalterex.Logging
{
    public interface ILog
    {
        bool IsDebugEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsWarnEnabled { get; }
        void Debug(object message);
        void DebugFormat(string format, params object[] args);
        void Warn(object message);
        void Warn(object message, Exception exception);
        void WarnFormat(string format, params object[] args);
        void Error(object message);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
    }

    internal class TraceLog : ILog
    {
        private readonly string _name;

        public TraceLog(string name)
        {
            _name = name;
        }

        public bool IsDebugEnabled { get { return true; } }
        public bool IsErrorEnabled { get { return true; } }
        public bool IsWarnEnabled { get { return true; } }

        public void Debug(object message) { Write("DEBUG", message, null); }
        public void DebugFormat(string format, params object[] args) { Write("DEBUG", Format(format, args), null); }
        public void Warn(object message) { Write("WARN", message, null); }
        public void Warn(object message, Exception exception) { Write("WARN", message, exception); }
        public void WarnFormat(string format, params object[] args) { Write("WARN", Format(format, args), null); }
        public void Error(object message) { Write("ERROR", message, null); }
        public void Error(object message, Exception exception) { Write("ERROR", message, exception); }
        public void ErrorFormat(string format, params object[] args) { Write("ERROR", Format(format, args), null); }

        private static string Format(string format, object[] args)
        {
            try
            {
                return string.Format(format, args);
            }
            catch (FormatException)
            {
                return format;
            }
        }

        private void Write(string level, object message, Exception exception)
        {
            try
            {
                Trace.WriteLine(string.Format("{0} {1}: {2}{3}", level, _name, message,
                    exception == null ? "" : Environment.NewLine + exception));
            }
            catch
            {
                // Logging never throws.
            }
        }
    }
}
