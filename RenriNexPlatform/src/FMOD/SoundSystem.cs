namespace RenriNex.Platform.Sound.Fmod
{
    /// <summary>
    /// The app's one FMOD system, made on first use; the activity suspends and resumes its mixer
    /// as it leaves and comes back to the foreground.
    /// </summary>
    public class SoundSystem
    {
        private static SoundSystem _instance;

        public static SoundSystem Instance
        {
            get { return _instance ?? (_instance = new SoundSystem()); }
        }

        /// <summary>
        /// Null when the native library could not make a system.
        /// </summary>
        public FMOD.System LowLevelSystem { get; private set; }

        private SoundSystem()
        {
            FMOD.System system;
            if (FMOD.Factory.System_Create(out system) == FMOD.RESULT.OK)
            {
                LowLevelSystem = system;
            }
        }
    }
}
