using RenriNex.Engine;
using RenriNex.Extensions;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.Animations;
using System.Windows.Markup;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет поведение объекта сундука на уровне.
    /// </summary>
    public partial class CasketGuiBehavior : Behavior<BasicSceneObject>
    {
    }
}
