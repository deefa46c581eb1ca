/*
 * Changes an IResourceImageContainer in Modify, and exposes a name and the ResourceImage it uses.
 */
using System;

using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Components {
    public interface ISpriteModifier {
        String GetName();

        [BranoniaPropertyIgnore]
        ResourceImage Image { get; }

        void Modify(IResourceImageContainer item);
    }
}
