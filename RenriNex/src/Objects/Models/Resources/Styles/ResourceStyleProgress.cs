/*
 * Describes a progress-bar style: an empty background and a filled background, a tint for each
 * that defaults to white, and padding for the fill. Load, Unload and GetResources each handle only
 * the two backgrounds, the empty one first.
 */
namespace RenriNex.Objects.Models.Resources.Styles;

using RenriNex.Core;
using RenriNex.Mathematics;
using Components;
using Entities.CustomObjects.Gui.UIStyle;
using Scenes;
using System.Collections.Generic;

[GenerateBooster]
public class ResourceStyleProgress : ResourceStyle
{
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
    /// Loads the empty background before the filled one and skips any that is null.
    /// </summary>
    public void Load(BasicScene scene, IComponentsLoader content)
    {
        BackgroundEmpty?.Load(scene, content);
        BackgroundFill?.Load(scene, content);
    }

    /// <summary>
    /// Unloads in the same order as Load, again skipping null backgrounds.
    /// </summary>
    public void Unload(IComponentsLoader content)
    {
        BackgroundEmpty?.Unload(content);
        BackgroundFill?.Unload(content);
    }

    /// <summary>
    /// Unset backgrounds are not filtered out, so the array may contain nulls.
    /// </summary>
    public override IEnumerable<Resource> GetResources()
    {
        return new Resource[] {BackgroundEmpty, BackgroundFill};
    }
}
