/*
 * A style that groups other styles, which may include nested folders. GetAllChild flattens the
 * tree depth first, listing a folder's descendants before the folder itself. Unload and Foreach
 * handle this object first and then pass the same call to each direct child.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    [BranoniaDisplayName("Folder")]
    public class UIStyleFolder : Models.Entities.CustomObjects.Gui.UIStyle.UIStyle
    {
        private List<Models.Entities.CustomObjects.Gui.UIStyle.UIStyle> _styles =
            new List<Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>();


        [BranoniaBrowsable(false)]
        public bool Expanded { get; set; }

        public List<Models.Entities.CustomObjects.Gui.UIStyle.UIStyle> GetAllChild()
        {
            var list = new List<Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>();
            foreach (var x in _styles)
            {
                // Descendants come before the folder itself: a folder F holding a style A adds A
                // and then F.
                if (x is UIStyleFolder) list.AddRange((x as UIStyleFolder).GetAllChild());
                list.Add(x);
            }
            return list;
        }

        #region Properties

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Styles")]
        [BranoniaDescription("Styles description")]
        [BranoniaCategory("Styles")]
        public List<Models.Entities.CustomObjects.Gui.UIStyle.UIStyle> Styles
        {
            get => _styles;
            // The setter accepts null. Unload returns early on a null list.
            set => _styles = value;
        }

        #endregion

        public override void Unload(ContentBundle content)
        {
            base.Unload(content);
            if (Styles == null)
                return;
            foreach (var x in Styles)
                x.Unload(content);
        }

        /// <summary>
        /// Each direct child gets the same action; a nested folder's override carries it further
        /// down.
        /// </summary>
        public override void Foreach(System.Action<BasicObject> action)
        {
            base.Foreach(action);
            foreach (var x in Styles) x.Foreach(action);
        }
    }
}
