using System.Threading.Tasks;
using RenriNex.Objects;
using RenriNex.Platform.Input;

namespace WelveVo
{
    /// <summary>
    /// The engine as the host's render loop sees it: load once, then one Update per drawn frame
    /// with the touches gathered since the frame before.
    /// </summary>
    public interface IGame
    {
        Task Load();

        void Update(float time, MotionsQueue motionsQueue);

        /// <summary>
        /// The graphics device was lost and made again: textures must be loaded anew.
        /// </summary>
        Task ReloadGraphicsContent();

        Task StopUpdate();

        BranoniaContext BranoniaContext { get; }
    }
}
