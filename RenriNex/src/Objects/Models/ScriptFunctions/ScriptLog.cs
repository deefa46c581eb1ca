/*
 * Script-facing wrapper that forwards to Log.Instance through a shared static Instance. Message
 * and Warning come with and without a link, all marked browsable. Error is not marked browsable,
 * and only the link-free Message carries a nodes filter set to All.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Resources;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public class ScriptLog
    {
        [BranoniaBrowsable(true)]
        public void Message(object value, string link)
        {
            Log.Instance.Message(value, link);
        }

        [BranoniaBrowsable(true)]
        public void Warning(object value, string link)
        {
            Log.Instance.Warning(value, link);
        }

        public void Error(object value)
        {
            Log.Instance.Error(value);
        }

        [BranoniaBrowsable(true)]
        [RenriNex.Core.NodesFilter(RenriNex.Objects.Models.Resources.NodesFilter.All)]
        public void Message(object value)
        {
            Log.Instance.Message(value);
        }

        [BranoniaBrowsable(true)]
        public void Warning(object value)
        {
            Log.Instance.Warning(value);
        }

        /// <summary>
        /// The class holds no other fields, so one shared instance serves every caller.
        /// </summary>
        public static ScriptLog Instance = new ScriptLog();
    }
}
