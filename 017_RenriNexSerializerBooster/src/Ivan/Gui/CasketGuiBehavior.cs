using RenriNex.Engine;
using RenriNex.Extensions;
using RenriNex.Objects.Models.Scripting;
using RenriNex.SceneGraph;
using RenriNex.Objects.Models.Messaging;
using RenriNex.Common.Idioms;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Compilers;
using RenriNex.Engine.Animations;
using System.Windows.Markup;
using RenriNex.Graphics;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет поведение объекта сундука на уровне.
    /// </summary>
    public partial class CasketGuiBehavior : Behavior<BasicSceneObject>
    {
    }
}
