using RenriNex.Objects;

namespace WelveVo
{
    public partial class GameActivity
    {
        /// <summary>
        /// The back key goes to the engine (its scene decides, and may exit); before the engine
        /// listens, the activity finishes as usual.
        /// </summary>
        public override void OnBackPressed()
        {
            if (BranoniaContext.Platform != null && BranoniaContext.Platform.BackPressed != null)
            {
                BranoniaContext.Platform.BackPressed(this, System.EventArgs.Empty);
                return;
            }
            base.OnBackPressed();
        }
    }
}
