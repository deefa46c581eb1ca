/*
 * Sets and reads values on GUI controls: progress bars, sliders, check boxes, and text scale and
 * color. Every method first rejects a null target with an ArgumentException. Each setter writes
 * its value and then calls RiseChanged on the same object. The two getters only read and raise
 * nothing.
 */
using System;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using Jint.Runtime.Interop;
using Newtonsoft.Json;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Controls category")]
    [GenerateReflection]
    public class GuiObject
    {
        [BranoniaDisplayName("GUI.Progress.Position")]
        [BranoniaDescription("GUI.Progress.Position description")]
        [BranoniaBrowsable(true)]
        public void GuiPropgressPosition(UIProgressBar entity, [BranoniaBrowsable(true)] float position)
        {
            // position is stored exactly as given, and no range is enforced here.
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");
            entity.Value = position;
            // RiseChanged runs after the assignment, so the notification follows the new Value.
            entity.RiseChanged();
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GUI.Slider.Position")]
        [BranoniaDescription("GUI.Slider.Position description")]
        public void GuiSliderPosition(UISlider entity, [BranoniaBrowsable(true)] float position)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");
            // Works the same way as the progress-bar setter: store the value first, then raise the
            // change.
            entity.Value = position;
            entity.RiseChanged();
        }

        [BranoniaDescription("GetCheckBoxValue description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Controls category")]
        [BranoniaDisplayName("GetCheckBoxValue")]
        public bool GetCheckBoxValue(ICheckedContainer checkBox)
        {
            if (checkBox == null)
            {
                throw new ArgumentException("Parameter \"checkBox\" is invalid");
            }
            // Reading the value has no side effects, so no RiseChanged call is made.
            return checkBox.Checked;
        }

        [BranoniaDescription("SetCheckBoxValue description")]
        [BranoniaDisplayName("SetCheckBoxValue")]
        [BranoniaCategory("Controls category")]
        [BranoniaBrowsable(true)]
        public void SetCheckBoxValue(ICheckedContainer checkBox, [BranoniaBrowsable(true)]bool value)
        {
            if (checkBox == null)
            {
                throw new ArgumentException("Parameter \"checkBox\" is invalid");
            }

            // The change is raised even when value equals the current state, because nothing
            // compares the two.
            checkBox.SetChecked(value);
            checkBox.RiseChanged();
        }

        [BranoniaDisplayName("GUI.Slider.GetPosition")]
        [BranoniaDescription("GUI.Slider.GetPosition description")]
        [BranoniaBrowsable(true)]
        public float GetGuiSliderPosition(UISlider entity)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");
            // Returns the stored Value, which may be a number written earlier by
            // GuiSliderPosition.
            return entity.Value;
        }

        [BranoniaDescription("SetTextScale description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetTextScale")]
        public void SetTextScale(ITextScaleContainer entity, [BranoniaBrowsable(true)] float scale)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");
            entity.TextScale = scale;
            entity.RiseChanged();
        }

        [BranoniaDisplayName("SetTextColor")]
        [BranoniaDescription("SetTextColor description")]
        [BranoniaBrowsable(true)]
        public void SetTextColor(ITextColorContainer entity,
            [BranoniaTypeEditor("Color"), BranoniaBrowsable(true)] Vector value)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");
            // Only x, y and z are read, and the fourth Color argument is fixed at 1f, so Vector
            // (1, 0.5, 0) becomes Color(1, 0.5, 0, 1).
            entity.TextColor = new Color(value.x, value.y, value.z, 1f);
            entity.RiseChanged();
        }
    }
}
