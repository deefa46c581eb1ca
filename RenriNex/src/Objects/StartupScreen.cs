namespace RenriNex.Objects
{
    /// <summary>
    /// The first moments of the game: it counts update time from the first update and is visible
    /// until Duration seconds have passed.
    /// </summary>
    public class StartupScreen
    {
        public static readonly StartupScreen Instance = new StartupScreen();

        /// <summary>
        /// Seconds the startup screen stays.
        /// </summary>
        public const float Duration = 1f;

        private float _time;

        public bool Visible
        {
            get { return _time < Duration; }
        }

        public void Update(float timeDelta)
        {
            if (_time < Duration)
                _time += timeDelta;
        }
    }
}
