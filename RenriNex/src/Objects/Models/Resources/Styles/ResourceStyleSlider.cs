/*
 * Describes a slider style: empty and filled backgrounds with their colors and fill padding, plus
 * a thumb, a selected thumb and a thumb offset. Load, Unload and GetResources all go through the
 * same four backgrounds in a fixed order: empty, fill, thumb, selected thumb.
 */
namespace RenriNex.Objects.Models.Resources.Styles;

using RenriNex.Core;
using RenriNex.Mathematics;
using Components;
using Entities.CustomObjects.Gui.UIStyle;
using Scenes;
using System.Collections.Generic;

[GenerateBooster]
public class ResourceStyleSlider : ResourceStyle
{
    /// <summary>
    /// The offsets are floats with no initializer, so both start at zero.
    /// </summary>
    public float ThumbOfsetX { get; set; }

    public float ThumbOfsetY { get; set; }

    /// <summary>
    /// Selected Thumb
    /// </summary>
    public ResourceStyleBackground ThumbSelected { get; set; }

    /// <summary>
    /// Thumb
    /// </summary>
    public ResourceStyleBackground Thumb { get; set; }

    /// <summary>
    /// Background Empty
    /// </summary>
    public ResourceStyleBackground BackgroundEmpty { get; set; }

    /// <summary>
    /// Background Fill
    /// </summary>
    public ResourceStyleBackground BackgroundFill { get; set; }


    /// <summary>
    /// Empty Color
    /// </summary>
    [BranoniaTypeEditor("ColorWithAlpha")]
    [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
    public Color EmptyColor { get; set; } = Color.White;

    /// <summary>
    /// Filled Color
    /// </summary>
    [BranoniaTypeEditor("ColorWithAlpha")]
    [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
    public Color FillColor { get; set; } = Color.White;

    /// <summary>
    /// Fill Padding
    /// </summary>
    [BranoniaTypeConverter("ClassCreater")]
    public UIStyleShift FillPadding { get; set; }

    /// <summary>
    /// Loads each of the four backgrounds that is set and skips null ones, so a slider can leave
    /// out, for example, the selected thumb.
    /// </summary>
    public void Load(BasicScene scene, IComponentsLoader content)
    {
        BackgroundEmpty?.Load(scene, content);
        BackgroundFill?.Load(scene, content);
        Thumb?.Load(scene, content);
        ThumbSelected?.Load(scene, content);
    }

    /// <summary>
    /// Unloads in the same order as Load and skips any background that is null.
    /// </summary>
    public void Unload(IComponentsLoader content)
    {
        BackgroundEmpty?.Unload(content);
        BackgroundFill?.Unload(content);
        Thumb?.Unload(content);
        ThumbSelected?.Unload(content);
    }

    /// <summary>
    /// Unset backgrounds remain as null entries in the returned array, in the same order Load uses.
    /// </summary>
    public override IEnumerable<Resource> GetResources()
    {
        return new Resource[] {BackgroundEmpty, BackgroundFill, Thumb, ThumbSelected};
    }
}
