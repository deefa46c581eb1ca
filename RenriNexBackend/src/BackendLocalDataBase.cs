/*
 * Keeps one shared set of local backend users, keyed by string, and stores it as JSON in
 * "backend.json" in the platform data folder. Load replaces the shared Instance with the file's
 * contents and validates each user. It falls back to an empty database when the file is absent or
 * reading or parsing throws. Save serializes whatever Instance holds and overwrites the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Platform;
using RenriNex.Utilities;
using Newtonsoft.Json;

namespace RenriNex.Backend
{
    public class BackendLocalDataBase
    {
        public static BackendLocalDataBase Instance = new BackendLocalDataBase();

        public Dictionary<string, BackendLocalUser> Users = new Dictionary<string, BackendLocalUser>();

        /// <summary>
        /// Passes the check on to every stored user in turn; an exception from one user stops the
        /// loop and propagates.
        /// </summary>
        public void Validate()
        {
            foreach (var user in Users)
            {
                user.Value.Validate();
            }
        }

        static string FileName
        {
            get { return Path.Combine(PlatformFacade.Folders.DataFolder, "backend.json"); }
        }

        public static void Save()
        {
            using (var stream = PlatformFacade.Storage.OpenCreate(FileName))
            using (var writer = new StreamWriter(stream))
                writer.Write(JsonConvert.SerializeObject(Instance));
        }

        public static void Load()
        {
            if (!PlatformFacade.Storage.FileExists(FileName))
            {
                Instance = new BackendLocalDataBase();
                return;
            }

            // Cleared first so that, when opening or deserializing throws, the null check at the
            // end installs an empty database instead of keeping the previous one.
            Instance = null;

            try
            {
                using (var stream = PlatformFacade.Storage.OpenRead(Path.Combine(
                    PlatformFacade.Folders.DataFolder,
                    "backend.json")))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        Instance = JsonConvert.DeserializeObject<BackendLocalDataBase>(reader.ReadToEnd());
                        // A file containing JSON null deserializes to null, so this call throws
                        // and is logged, and the fallback below then applies.
                        Instance.Validate();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex, null);
            }

            if (Instance == null)
                Instance = new BackendLocalDataBase();
        }
    }
}
