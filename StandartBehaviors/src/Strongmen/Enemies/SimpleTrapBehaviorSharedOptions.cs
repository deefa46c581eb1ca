/*
 * Trap prefab options that, after base editor rendering, draw the sensor area as a blue SizeX by
 * SizeY rectangle at the object's absolute position.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class SimpleTrapBehaviorSharedOptions : BasicPrefabBehaviorOptions<SimpleTrapBehaviorInternalOptions>
    {
        public override void OnEditorRender(PrefabOptionsEditorRenderArgs e)
        {
            base.OnEditorRender(e);
            e.Canvas.DrawRect(Color.Blue, e.Context.AbsolutePosition, InternalOptions.SizeX, InternalOptions.SizeY);
        }
    }
}
