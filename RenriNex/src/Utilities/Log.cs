using System;
using System.IO;

namespace RenriNex.Utilities
{
    /// <summary>
    /// The engine's log. Each entry is one line on standard output: the type, the text, then the
    /// link to the object or script it concerns; a stack trace follows on its own lines.
    /// </summary>
    public class Log
    {
        public static Log Instance = new Log();

        private readonly object _lock = new object();

        private readonly TextWriter _output = Console.Out;

        public void Message(object value, string link = null)
        {
            Out(value, LogType.Message, link, false);
        }

        public void Warning(object value, string link = null)
        {
            Out(value, LogType.Warning, link, false);
        }

        public void Error(object value, string stackTrace = null, string link = null, bool fromScript = false)
        {
            Write(LogType.Error, value, stackTrace, link, fromScript);
        }

        /// <summary>
        /// Writes the exception's type and message, its stack trace, and the inner exceptions.
        /// </summary>
        public void Exception(Exception exception, string link = null)
        {
            if (exception == null)
                return;

            var text = exception.GetType().Name + ": " + exception.Message;
            for (var inner = exception.InnerException; inner != null; inner = inner.InnerException)
                text += " ---> " + inner.GetType().Name + ": " + inner.Message;
            Write(LogType.Error, text, exception.StackTrace, link, false);
        }

        /// <summary>
        /// fromScript marks entries a game script wrote through its Log node.
        /// </summary>
        public void Out(object value, LogType type, string link, bool fromScript)
        {
            Write(type, value, null, link, fromScript);
        }

        private void Write(LogType type, object value, string stackTrace, string link, bool fromScript)
        {
            var text = value?.ToString() ?? "null";
            lock (_lock)
            {
                var line = (fromScript ? "[script " : "[") + type + "] " + text;
                if (!string.IsNullOrEmpty(link))
                    line += " (" + link + ")";
                _output.WriteLine(line);
                if (!string.IsNullOrEmpty(stackTrace))
                    _output.WriteLine(stackTrace);
            }
        }
    }
}
