/*
 * Editor-facing settings for the bird prefab: the bird object, sound source, velocity (default 2),
 * trajectory choice and PlayerSensorRadius (default 200). BirdBehavior uses the radius to build
 * its player sensor. EditorRender draws that radius as a yellow circle at the prefab context's
 * position, so the trigger area is visible in the editor.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdBehaviorInternalOptions : PrefabInternalOptions, IPrefabOptionsEditorRender
    {
        private float _velocity = 2;

        private float _playerSensorRadius = 200;

        [BranoniaNativeData(typeof(BirdOptions)), BranoniaTypeEditor("CustomVisualObject")]
        public VisualObject BirdObject { get; set; }
        

        public float Velocity
        {
            get
            {
                return _velocity;
            }
            set
            {
                _velocity = value;
            }
        }

        public float PlayerSensorRadius
        {
            get
            {
                return _playerSensorRadius;
            }
            set
            {
                _playerSensorRadius = value;
            }
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSource { get; set; }

        /// <summary>
        /// Chooses the movement strategy that BirdBehavior creates in Load. Any value other than
        /// Bat gives seagull movement.
        /// </summary>
        public Trajectory Trajectory { get; set; }

        public void EditorRender(PrefabOptionsEditorRenderArgs e)
        {
            e.Canvas.DrawCircle(Color.Yellow, e.Context.AbsolutePosition, PlayerSensorRadius);
        }
    }
}
