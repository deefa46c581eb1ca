/*
 * Holds the body text, an optional URL query text and the content type for a request. Two
 * factories build it, one producing form-urlencoded pairs from a dictionary and one wrapping a
 * JSON string. GetUrlParamters returns UrlParameters when it is set and otherwise the body, so an
 * encoded form also serves as the query string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace RenriNex.Backend
{
    public class RequestParameters
    {


        private const string ContentUrlEncoded = "application/x-www-form-urlencoded";
        private const string ContentJson = "application/json";

        public string ContentType;
        public string Parameters;
        public string UrlParameters;


        public string GetUrlParamters()
        {
            return UrlParameters ?? Parameters;
        }

        /// <summary>
        /// Only the values are URL-encoded and keys are copied unchanged. For example {"a": "x y"}
        /// gives "a=x+y", pairs follow dictionary enumeration order, and an empty dictionary gives
        /// an empty string.
        /// </summary>
        public static string CreteParametersUrlEncoded(Dictionary<string, string> formParameters)
        {
            return string.Join("&",
            formParameters
                .Select(
                    t =>
                        string.Format("{0}={1}", t.Key,
                            WebUtility.UrlEncode(t.Value))));
        }

        public static RequestParameters CreateUrlEncoded(Dictionary<string, string> value)
        {
            return new RequestParameters()
            {
                Parameters = CreteParametersUrlEncoded(value),
                ContentType = ContentUrlEncoded
            };
        }

        /// <summary>
        /// urlParamters may be null, in which case GetUrlParamters returns the JSON body instead.
        /// </summary>
        public static RequestParameters CreateJson(string jsonString, string urlParamters)
        {
            return new RequestParameters()
            {
                Parameters = jsonString,
                UrlParameters = urlParamters,
                ContentType = ContentJson
            };
        }
    }
}
