/*
 * Editor-facing settings for the animal prefab. They cover the animator object, whose native data
 * is typed as AnimalOptions, the sound source, and two numbers. FixtureRadius (default 32) sizes
 * the collision circle and places the edge sensors. Velocity (default 2) is the speed that the run
 * state multiplies by direction. EditorRender draws the fixture circle in red at the object's
 * position, so the radius can be seen while editing.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Physics.Portable;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Behaviors;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
    public class AnimalBehaviorInternalOptions : PrefabInternalOptions, IEditorRender
    {
        public static ISetterListener listener = null;
        private float _fixtureRadius = 32;
        private float _velocity = 2;

        [BranoniaNativeData(typeof(AnimalOptions)), BranoniaTypeEditor("CustomVisualObject")]
        public VisualObject Animator { get; set; }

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

        public float FixtureRadius
        {
            get
            {
                return _fixtureRadius;
            }
            set
            {
                _fixtureRadius = value;
            }
        }

        [BranoniaTypeConverter("CustomObject"), BranoniaTypeEditor("CustomVisualObject")]
        public Dummy SoundSource { get; set; }

        public static void OnSetAnimator(object instance, object value)
        {
        }

        public void EditorRender(EditorRenderArgs e)
        {
            e.Canvas.DrawCircle(Color.Red, e.Sender.AbsolutePosition, FixtureRadius);
        }
    }
}
