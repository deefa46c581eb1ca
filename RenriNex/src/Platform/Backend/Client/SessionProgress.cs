namespace RenriNex.Platform.Backend.Client
{
    /// <summary>
    /// How far a session got: its mission progress and its bronze and gold counts.
    /// </summary>
    public class SessionProgress
    {
        public int Progress { get; set; }

        public int Bronze { get; set; }

        public int Gold { get; set; }
    }
}
