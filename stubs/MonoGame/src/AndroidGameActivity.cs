// Stands in for MonoGame (Android platform): Microsoft.Xna.Framework.AndroidGameActivity.

using Android.App;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The activity a MonoGame game runs in: frames stop while it is paused and go on when it
    /// resumes.
    /// </summary>
    public class AndroidGameActivity : Activity
    {
        /// <summary>
        /// The game made for this activity (set when the game is created); the host runner steps
        /// its frames with Tick.
        /// </summary>
        public Game CurrentGame { get; internal set; }

        protected override void OnPause()
        {
            base.OnPause();
            if (CurrentGame != null)
            {
                CurrentGame.IsActive = false;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (CurrentGame != null)
            {
                CurrentGame.IsActive = true;
            }
        }
    }
}
