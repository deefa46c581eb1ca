/*
 * Sends a named analytics event to PlatformFacade.Analitics.Event. The single string value is
 * wrapped in a one-entry dictionary under the key "value", and null is passed as the third
 * argument.
 */
using System.Collections.Generic;
using RenriNex.Core;
using Jint.Runtime.Interop;
using Newtonsoft.Json;
using RenriNex.Platform;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    [BranoniaDisplayName("Analytics category")]
    public class Analytics
    {
        [BranoniaDisplayName("LogAnalyticsEvent")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("LogAnalyticsEvent description")]
        public void LogAnalyticsEvent([BranoniaBrowsable(true)] string eventName, [BranoniaBrowsable(true)] string eventValue)
        {
            PlatformFacade.Analitics.Event(eventName, new Dictionary<string, string>
            {
                {"value", eventValue}
            }, null);
        }
    }
}
