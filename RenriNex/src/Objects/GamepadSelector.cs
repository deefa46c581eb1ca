/*
 * Moves UI focus between registered SceneFocusComponent instances by thumbstick direction, and
 * raises Pressed on the focused one when the A button goes down. Update runs once per call in this
 * order: it waits for the stick to return to rest after a move, then checks A, then picks the next
 * eligible component in the stick direction through DirectionSelector. Every focus change goes
 * through Select, which raises LostFocus on the old component before GotFocus on the new one.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Input;

namespace RenriNex.Objects
{
    public class GamepadSelector
    {
        private readonly List<SceneFocusComponent> _components = new List<SceneFocusComponent>();
        private SceneFocusComponent _focusedComponent;
        /// <summary>
        /// Holds the previous A state, so a held button counts as one press.
        /// </summary>
        private bool _prevA;
        /// <summary>
        /// Set after a focus move and cleared only once the stick is back at rest, so one push
        /// moves focus by one step.
        /// </summary>
        private bool _selected;

        public List<SceneFocusComponent> Components
        {
            get { return _components; }
        }

        public SceneFocusComponent FocusedComponent
        {
            get { return _focusedComponent; }
        }

        public bool UseLeftThumbstick { get; set; } = true;

        public bool UseRightThumbstick { get; set; }

        /// <summary>
        /// Keeps the components that can take focus and belong to scenes matching the mode: splash
        /// scenes for SplashOnly, game or GUI scenes for All. Any other mode, or no match, gives
        /// null, which Update treats as nothing to do.
        /// </summary>
        private List<SceneFocusComponent> FilterComponents(SceneManagerUpdateMode updateMode)
        {
            var cs = _components.Where(c => c.IsAvailableToGetFocus()).ToList();
            if (!cs.Any())
                return null;

            switch (updateMode)
            {
                case SceneManagerUpdateMode.SplashOnly:
                    cs = cs.Where(c => c.Scene is SplashScene).ToList();
                    break;
                case SceneManagerUpdateMode.All:
                    cs = cs.Where(c => c.Scene is GameScene || c.Scene is GuiScene).ToList();
                    break;
                default:
                    return null;
            }

            if (cs.Any())
                return cs;

            return null;
        }

        /// <summary>
        /// Reads the enabled stick or sticks. With both enabled the two vectors are added, so axis
        /// X values of 1 on each stick give an X of 2. With neither enabled the result is
        /// Vector.Empty.
        /// </summary>
        private Vector CalcualteGamepadVector(IGamepad gamepad)
        {
            Vector v = Vector.Empty;

            if (UseLeftThumbstick && !UseRightThumbstick)
            {
                var axisX = gamepad.GetAxis(GamepadAxis.LeftX);
                var axisY = gamepad.GetAxis(GamepadAxis.LeftY);
                v = new Vector(axisX, axisY);
            }
            else if (UseRightThumbstick && !UseLeftThumbstick)
            {
                var axisX = gamepad.GetAxis(GamepadAxis.RightX);
                var axisY = gamepad.GetAxis(GamepadAxis.RightY);
                v = new Vector(axisX, axisY);
            }
            else if (UseLeftThumbstick && UseRightThumbstick)
            {
                var axisX1 = gamepad.GetAxis(GamepadAxis.LeftX);
                var axisY1 = gamepad.GetAxis(GamepadAxis.LeftY);
                var axisX2 = gamepad.GetAxis(GamepadAxis.RightX);
                var axisY2 = gamepad.GetAxis(GamepadAxis.RightY);

                v = new Vector(axisX1, axisY1) + new Vector(axisX2, axisY2);
            }

            return v;
        }

        /// <summary>
        /// Returns true only on the call where A changes from released to pressed. Update returns
        /// early on some frames without calling this, and on those frames _prevA keeps its older
        /// value.
        /// </summary>
        private bool IsButtonAPressed(IGamepad gamepad)
        {
            var isPressed = gamepad.IsKeyPressed(GamepadKeys.A);
            var result = isPressed && !_prevA;
            _prevA = isPressed;
            return result;
        }

        /// <summary>
        /// Starts from the focused object's position, or from the camera position when nothing is
        /// focused, and asks DirectionSelector for some other object along the direction. Every
        /// candidate object must be a VisualObject because the position lambda casts it. If no
        /// different object is found, the method returns null. Otherwise it sets _selected and
        /// returns the chosen object's first SceneFocusComponent.
        /// </summary>
        private SceneFocusComponent FindNextComponent(Vector direction, Vector cameraPosition, List<SceneFocusComponent> components)
        {
            var selectedObject = _focusedComponent?.Object as VisualObject;

            var candidates = components.Select(c => c.Object).ToList();
            if (candidates == null)
                return null;

            var selector = new DirectionSelector
            {
                Center = selectedObject?.AbsolutePosition ?? cameraPosition,
                Direction = direction,
            };

            var selected = selector.Select(candidates, o => o != selectedObject, o => ((VisualObject)o).AbsolutePosition)
                ?? selectedObject;

            if (selected != selectedObject)
                _selected = true;
            else
                return null;


            // find the component associated with the object
            if (selected == null)
                return null;

            return selected.Components.OfType<SceneFocusComponent>().FirstOrDefault();
        }

        /// <summary>
        /// Raises LostFocus for the current component, if there is one, before dropping it.
        /// </summary>
        public void ClearFocus()
        {
            _focusedComponent?.LostFocus?.Rise(_focusedComponent.Object);
            _focusedComponent = null;
        }

        /// <summary>
        /// newComponent must not be null. Selecting the component that already has focus raises
        /// LostFocus and then GotFocus on it.
        /// </summary>
        public void Select(SceneFocusComponent newComponent)
        {
            _focusedComponent?.LostFocus?.Rise(_focusedComponent.Object);

            newComponent.GotFocus?.Rise(newComponent.Object);

            _focusedComponent = newComponent;
        }

        /// <summary>
        /// The frame after a move, and each frame the stick stays deflected, is used only to wait;
        /// the stick must return to zero before A or a new direction is handled. Deflections
        /// shorter than 0.01 are ignored only while something has focus, so with no focus any
        /// nonzero input picks a first component.
        /// </summary>
        public void Update(SceneManagerUpdateMode updateMode, float time, Vector cameraPosition)
        {
            var gamepad = PlatformFacade.Gamepad;
            if (gamepad == null)
                return;

            if (_selected)
            {
                var vector = CalcualteGamepadVector(gamepad);
                if (vector.GetLength() > 0)
                    return;

                _selected = false;
                return;
            }

            if (_focusedComponent != null && IsButtonAPressed(gamepad))
            {
                _focusedComponent.Pressed?.Rise(_focusedComponent.Object);
                return;
            }

            var v = CalcualteGamepadVector(gamepad);

            if (v.Equals(Vector.Empty))
                return;

            if (v.GetLength() < 0.01f && _focusedComponent != null)
                return;

            if (_components.Count == 0)
                return;

            // move to the closest component maintaining the direction

            var cs = FilterComponents(updateMode);
            if (cs == null)
                return;

            var next = FindNextComponent(v, cameraPosition, cs);
            if (next != null)
                Select(next);
        }

        /// <summary>
        /// No duplicate check is made, so the same component can be added twice.
        /// </summary>
        public void RegisterComponent(SceneFocusComponent component)
        {
            _components.Add(component);
        }

        /// <summary>
        /// Focus is cleared first so that LostFocus fires before the components are removed.
        /// </summary>
        public void Clear()
        {
            ClearFocus();
            _components.Clear();
        }
    }
}
