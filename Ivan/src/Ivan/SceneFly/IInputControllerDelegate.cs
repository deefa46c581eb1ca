using RenriNex.Mathematics;

namespace Ivan.SceneFly
{
    public interface IInputControllerDelegate
    {
        /// <summary>
        /// Эти данные предоставляет InputController
        /// Если null, игрок будет стоять
        /// </summary>
        Vector PlayerPosition { get; }

        /// <summary>
        /// Sets the direction the player should move in.
        /// </summary>
        void SetDirection(Vector direction);
    }
}
