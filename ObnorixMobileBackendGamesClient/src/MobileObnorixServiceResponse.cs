namespace Obnorix.Mobile.Backend.Games.Client
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The envelope of every service answer. On failure Message holds the <see cref="Obnorix.Mobile.Backend.Games.Domain.PublicData.ErrorCodes"/>
    /// member name and ErrorDetails may carry an object that explains the failure.
    /// </summary>
    public class MobileObnorixServiceResponse
    {
        public bool IsSucced { get; set; }

        [JsonIgnore]
        public bool IsFailed
        {
            get { return !IsSucced; }
        }

        public string Message { get; set; }

        public JToken ErrorDetails { get; set; }

        public T GetErrorDetails<T>()
        {
            if (ErrorDetails == null || ErrorDetails.Type == JTokenType.Null)
            {
                return default(T);
            }

            return ErrorDetails.ToObject<T>();
        }
    }

    public class MobileObnorixServiceResponse<T> : MobileObnorixServiceResponse
    {
        public T Data { get; set; }
    }
}
