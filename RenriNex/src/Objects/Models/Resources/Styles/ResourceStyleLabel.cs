/*
 * Describes a label style: background, font, two shadows, two strokes, a vertical gradient, text
 * color, padding, multi-line settings and alignment. Load and Unload pass through to the font and
 * background, which are also the only parts that GetResources returns. The text effects are handed
 * out as reused two-slot arrays that are refilled from their properties on every call. Ready needs
 * a ready font, but a missing background still counts as ready.
 */
namespace RenriNex.Objects.Models.Resources.Styles;

using RenriNex.Core;
using Scenes;
using Components;
using RenriNex.Mathematics;
using Entities.CustomObjects.Gui;
using Entities.CustomObjects.Gui.UIControl;
using System.Collections.Generic;
using Entities.CustomObjects.Gui.UIStyle;

/// <summary>
/// Style of Label
/// </summary>
[GenerateBooster]
public class ResourceStyleLabel : ResourceStyle
{
    /// <summary>
    /// Background
    /// </summary>
    public ResourceStyleBackground Background { get; set; }

    /// <summary>
    /// Font
    /// </summary>
    public ResourceStyleFont Font { get; set; }

    /// <summary>
    /// Shadow
    /// </summary>
    [BranoniaTypeConverter("ClassCreater")]
    public TextShadowEffect TextShadow { get; set; }

    /// <summary>
    /// Shadow
    /// </summary>
    [BranoniaTypeConverter("ClassCreater")]
    public TextShadowEffect TextShadow1 { get; set; }

    /// <summary>
    /// Stroke
    /// </summary>
    [BranoniaTypeConverter("ClassCreater")]
    public TextStrokeEffect TextStroke { get; set; }

    /// <summary>
    /// Stroke
    /// </summary>
    [BranoniaTypeConverter("ClassCreater")]
    public TextStrokeEffect TextStroke1 { get; set; }

    [BranoniaTypeConverter("ClassCreater")]
    public TextEffectVGradient TextVGradient { get; set; }

    [BranoniaTypeEditor("ColorWithAlpha")]
    [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
    public Color TextColor { get; set; } = Color.White;

    [BranoniaTypeConverter("ClassCreater")]
    public UIStyleShift Padding { get; set; }

    /// <summary>
    /// Multy Line Parameters
    /// </summary>
    [BranoniaTypeConverter("ClassCreater")]
    public MultyLineSettings MultyLineSettings { get; set; }
    
    
    [BranoniaDefaultValue(" RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling.Center")]
    public UIStyleHorizontalAling TextHAlingn { get; set; } = UIStyleHorizontalAling.Center;

    [BranoniaDefaultValue(" RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling.Center")]
    public UIStyleVerticalAling TextVAlingn { get; set; } = UIStyleVerticalAling.Center;
    
    /// <summary>
    /// Cached arrays returned by the effect getters. Each is created on the first call and then
    /// overwritten in place, so all callers share one instance per style.
    /// </summary>
    private TextShadowEffect[] _shadowEffects;
    private TextStrokeEffect[] _strokeEffects;


    public bool Ready
    {
        get
        {
            // A null font gives null, which is not true, so the label is not ready without a font.
            if (Font?.Ready != true)
                return false;
            // A null background gives null, which is not false, so a label with no background is
            // ready; only a background that reports false blocks it.
            return Background?.Ready != false;
        }
    }

    /// <summary>
    /// Returns a two-slot array with TextStroke first and TextStroke1 second, and either slot may
    /// be null. Later calls refill the same array, so an earlier result changes whenever the method
    /// runs again.
    /// </summary>
    public TextStrokeEffect[] GetTextStrokeEffect()
    {
        if (_strokeEffects == null)
        {
            _strokeEffects = new[] { TextStroke, TextStroke1 };
            return _strokeEffects;
        }
        
        _strokeEffects[0] = TextStroke;
        _strokeEffects[1] = TextStroke1;
        
        return _strokeEffects;
    }

    /// <summary>
    /// Works like GetTextStrokeEffect for the two shadows: the array is allocated once and its
    /// slots are refreshed on each call.
    /// </summary>
    public TextShadowEffect[] GetTextShadowEffects()
    {
        if (_shadowEffects == null)
        {
            _shadowEffects = new[] { TextShadow, TextShadow1 };
            return _shadowEffects;
        }
        
        _shadowEffects[0] = TextShadow;
        _shadowEffects[1] = TextShadow1;
        return _shadowEffects;
    }

    /// <summary>
    /// Loads the font before the background and skips whichever is null, so a style with neither
    /// does nothing.
    /// </summary>
    public void Load(BasicScene scene, IComponentsLoader content)
    {
        Font?.Load(scene, content);
        Background?.Load(scene, content);
    }
    
    public void Unload(IComponentsLoader content)
    {
        Font?.Unload(content);
        Background?.Unload(content);
    }

    /// <summary>
    /// Returns only the font and then the background, keeping null entries when either is unset;
    /// the text effects are not included.
    /// </summary>
    public override IEnumerable<Resource> GetResources()
    {
        return new Resource[] {Font, Background};
    }
    
}
