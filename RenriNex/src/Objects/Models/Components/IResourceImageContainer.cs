/*
 * Describes an item that carries an image: a ResourceImage, a sprite image name, four corner
 * vectors, and four more corner vectors prefixed with Image. The two serializer attributes mark
 * SpriteImage and Image differently.
 */
using System;

using RenriNex.Mathematics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Components
{
    public interface IResourceImageContainer
    {
        [BranoniaPropertyIgnore]
        String SpriteImage { get; set; }

        [BranoniaUrl]
        ResourceImage Image { get; set; }

        Vector LeftTop { get; set; }
        Vector RightTop { get; set; }
        Vector LeftBottom { get; set; }
        Vector RightBottom { get; set; }

        Vector ImageLeftTop { get; set; }
        Vector ImageRightTop { get; set; }
        Vector ImageLeftBottom { get; set; }
        Vector ImageRightBottom { get; set; }
    }
}
