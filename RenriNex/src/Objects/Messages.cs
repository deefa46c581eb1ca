namespace RenriNex.Objects
{
    /// <summary>
    /// Texts shown on the splash while scenes load and bundles download. The "Update" forms replace
    /// the plain ones while the game updates its bundles, so every text here is distinct.
    /// </summary>
    public static class Messages
    {
        public const string LoadingStart = "Loading";
        public const string LoadingCleanup = "Cleaning up";
        public const string LoadingScene = "Loading scene";
        public const string LoadingFinish = "Starting";

        public const string Downloading = "Downloading";
        public const string NetworkError = "Network error";
        public const string WriteFileError = "Cannot write file";
        public const string WaitForConnection = "Waiting for connection";

        public const string Update = "Updating";
        public const string NetworkErrorUpdate = "Network error while updating";
        public const string WriteFileErrorUpdate = "Cannot write file while updating";
        public const string WaitForConnectionUpdate = "Waiting for connection to update";

        public const string RestartGameForUpdate = "Restart the game to finish the update";
    }
}
