/*
 * Response carrying a single Content string for the named server API call.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public class RunVkServerApiResponse
    {
        public string Content { get; set; }
    }
}
