/*
 * Holds a button's look for its enabled and disabled states, and the sounds played when it is
 * pressed and released. Each getter that takes allowClick picks either the enabled set (colour,
 * gradient, stroke and shadow pairs) or the disabled set, so a renderer can pass the results
 * straight to ResourceStyleFont's Render overloads. Load must run before the sounds can play, and
 * Unload releases the same backgrounds, font and sounds.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Sound;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using HtmlAgilityPack;
using RenriNex.CrospromoView.Engine.Fonts;

namespace RenriNex.Objects.Models.Resources.Styles
{
    [GenerateBooster]
    public class ResourceStyleButton : ResourceStyle
    {
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White"), BranoniaTypeEditor("ColorWithAlpha")]
        public Color TextColor { get; set; } = Color.White;

        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White"), BranoniaTypeEditor("ColorWithAlpha")]
        public Color TextColorDisabled { get; set; } = Color.White;

        [BranoniaDefaultValue("RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling.Center")]
        public UIStyleHorizontalAling TextHAlingn { get; set; } = UIStyleHorizontalAling.Center;

        [BranoniaDefaultValue(" RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling.Center")]
        public UIStyleVerticalAling TextVAlingn { get; set; } = UIStyleVerticalAling.Center;

        [BranoniaTypeConverter("ClassCreater")]
        public MultyLineSettings MultyLineSettings { get; set; }

        private TextShadowEffect[] _shadowEffects;
        /// <summary>
        /// The disabled state gets two null slots rather than copies of the enabled effects;
        /// ResourceStyleFont.Render skips null entries, so disabled text gets no stroke or shadow.
        /// </summary>
        private TextShadowEffect[] _disabledShadowEffects = new TextShadowEffect[2];
        private TextStrokeEffect[] _strokeEffects;
        private TextStrokeEffect[] _disabledStrokeEffects = new TextStrokeEffect[2];
        /// <summary>
        /// These are the loaded sound instances, set by Load and cleared by Unload; SoundDown and
        /// SoundUp only say what to load.
        /// </summary>
        private SoundEffect _soundDown;
        private SoundEffect _soundUp;
        public ResourceSoundEffect SoundDown { get; set; }
        public ResourceSoundEffect SoundUp { get; set; }
        public ResourceStyleBackground BackgroundDisabled { get; set; }
        public ResourceStyleBackground BackgroundSelected { get; set; }
        public ResourceStyleBackground Background { get; set; }
        public ResourceStyleFont Font { get; set; }

        /// <summary>
        /// Disabled text gets no gradient and falls back to the plain TextColorDisabled.
        /// </summary>
        public TextEffectVGradient GetTextVGradient(bool allowClick)
        {
            return allowClick ? TextVGradient : null;
        }

        public Color GetTextColor(bool allowClick)
        {
            return allowClick ? TextColor : TextColorDisabled;
        }

        /// <summary>
        /// Each enabled call reuses one array and refills it from TextStroke and TextStroke1, so
        /// edits show on the next call. A caller that keeps the array will see it overwritten
        /// later. Entries are null when a stroke is unset.
        /// </summary>
        public TextStrokeEffect[] GetTextStrokeEffect(bool allowClick)
        {
            if (!allowClick) return _disabledStrokeEffects;
            if (_strokeEffects == null)
                _strokeEffects = new TextStrokeEffect[] { TextStroke, TextStroke1 };
            else
            {
                _strokeEffects[0] = TextStroke;
                _strokeEffects[1] = TextStroke1;
            }
            return _strokeEffects;
        }

        /// <summary>
        /// Uses the same caching as GetTextStrokeEffect: one reused two-slot array, refilled from
        /// TextShadow and TextShadow1 on each enabled call.
        /// </summary>
        public TextShadowEffect[] GetTextShadowEffects(bool allowClick)
        {
            if (!allowClick) return _disabledShadowEffects;
            if (_shadowEffects == null)
                _shadowEffects = new TextShadowEffect[] { TextShadow, TextShadow1 };
            else
            {
                _shadowEffects[0] = TextShadow;
                _shadowEffects[1] = TextShadow1;
            }
            return _shadowEffects;
        }

        [BranoniaTypeConverter("ClassCreater")]
        public TextStrokeEffect TextStroke { get; set; }

        [BranoniaTypeConverter("ClassCreater")]
        public TextStrokeEffect TextStroke1 { get; set; }

        [BranoniaTypeConverter("ClassCreater")]
        public TextShadowEffect TextShadow { get; set; }

        [BranoniaTypeConverter("ClassCreater")]
        public TextShadowEffect TextShadow1 { get; set; }

        [BranoniaTypeConverter("ClassCreater")]
        public TextEffectVGradient TextVGradient { get; set; }

        [BranoniaTypeConverter("ClassCreater")]
        public UIStyleShift Padding { get; set; }

        public AnimationEffect AnimationEffect { get; set; }

        /// <summary>
        /// Does nothing before Load has filled the sound, or after Unload.
        /// </summary>
        public void PlaySoundDown()
        {
            _soundDown?.Play(false);
        }

        public void PlaySoundUp()
        {
            _soundUp?.Play(false);
        }

        /// <summary>
        /// Null backgrounds and a null font are skipped, but both sounds are always passed to the
        /// loader.
        /// </summary>
        public void Load(BasicScene scene, IComponentsLoader content)
        {
            Background?.Load(scene, content);
            BackgroundSelected?.Load(scene, content);
            BackgroundDisabled?.Load(scene, content);
            Font?.Load(scene, content);
            _soundDown = content.LoadSoundEffect(SoundDown);
            _soundUp = content.LoadSoundEffect(SoundUp);
        }

        /// <summary>
        /// Mirrors Load step for step, then drops the sound instances so the Play methods do
        /// nothing.
        /// </summary>
        public void Unload(IComponentsLoader content)
        {
            Background?.Unload(content);
            BackgroundSelected?.Unload(content);
            BackgroundDisabled?.Unload(content);
            Font?.Unload(content);
            content.UnloadSoundEffect(SoundDown);
            content.UnloadSoundEffect(SoundUp);
            _soundDown = null;
            _soundUp = null;
        }

        /// <summary>
        /// Lists only the backgrounds and the font, not the sounds, and any of the four entries may
        /// be null.
        /// </summary>
        public override IEnumerable<Resource> GetResources()
        {
            return new Resource[] { BackgroundDisabled, BackgroundSelected, Background, Font };
        }
    }
}
