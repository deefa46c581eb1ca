/*
 * Exception carrying a message, thrown by the script facade when a lookup finds nothing.
 */
using System;

namespace RenriNex.Objects.Models.ScriptFunctions
{
        public class ScriptException : Exception
        {
                public ScriptException(string message) : base(message)
                {
                }
        }
}
