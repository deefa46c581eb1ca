/*
 * Base class of the style objects: each style can hang under a Parrent, from which Path builds a
 * slash-joined name chain, and it reports link targets through a static event whose subscriber
 * supplies the objects. Foreach visits the style itself, and subclasses extend it to their child
 * styles. Unload releases the textures behind the style's resources, including each distinct
 * texture used by a bitmap font's glyphs.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    public partial class UIStyle : BasicObject, ILinksContainer, IPath
    {
        [BranoniaBrowsable(false)]
        [BranoniaLink]
        [BranoniaPropertyIgnore]
        public UIStyle Parrent
        {
            get;
            set;
        }

        public UIStyle()
        {
        }

        public virtual void Foreach(System.Action<BasicObject> action)
        {
           // Only this object is visited; subclasses such as UIStyleCheckBox call this and then
           // visit their child styles.
           action.Invoke(this);
        }

        public virtual void Unload(ContentBundle content)
        {
            foreach(var resourceItem in GetResources())
            {
                if (resourceItem is ITextureSource)
                {
                    content.UnloadTexture(resourceItem as ITextureSource);
                }

                if (resourceItem is ResourceBmFont)
                {
                    var resourceElement = resourceItem as ResourceBmFont;
                    // Several glyphs can point to the same texture, so textures are first
                    // collected as dictionary keys and each distinct one is unloaded once; e.g. 95
                    // glyphs on 2 textures give 2 UnloadTexture calls.
                    var loadedImages = new Dictionary<ResourceImage, ResourceImage>();
                    foreach (var glyph in resourceElement.CharToGlyph)
                    {
                        if(!loadedImages.ContainsKey(glyph.Value.Texture))
                        {
                            loadedImages.Add(glyph.Value.Texture, glyph.Value.Texture);
                        }
                    }
                    foreach (var image in loadedImages)
                    {
                        content.UnloadTexture(image.Value);
                    }
                }
            }
        }

        #region Static events
        public static event GetLinksObjectsHandler GetLinksObjectsEvent;

        public static IEnumerable<object> GetLinksObjects(System.Type type)
        {
            // Copied to a local so the null check and the call use the same delegate even if the
            // event changes in between; with several subscribers only the last one's result is
            // returned.
            var handler = GetLinksObjectsEvent;
            if (handler != null)
            {
                return handler.Invoke(type);
            }
            // An empty sequence when nobody has subscribed.
            return new object[0];
        }

        public delegate IEnumerable<object> GetLinksObjectsHandler(System.Type type);
        #endregion
        #region ILinkable implementation
        public virtual IEnumerable<object> GetLinks()
        {
            return GetLinksObjects(typeof(UIControl.UIControl));
        }

        [BranoniaBrowsable(false)]
        [BranoniaLink]
        public override DataPackage Package
        {
            get
            {
                return null;
            }
        }

        public string Path
        {
            get
            {
                // Recursive: a style named Button under one named Root gives Root/Button, and a
                // style without a parent returns its Name unchanged.
                if (Parrent == null)
                {
                    return Name;
                }
                return Parrent.Path + "/" + Name;
            }
        }
        #endregion
    }
}
