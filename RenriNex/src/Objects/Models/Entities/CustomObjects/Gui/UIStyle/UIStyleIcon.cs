/*
 * Style block for an icon, holding its image, horizontal and vertical alignment, and padding; the
 * constructor creates the padding bound to this instance.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle {
	[BranoniaDisplayName( "Иконка" )]
	public class UIStyleIcon : UIStyle, IUIContent, IUIBlock {
		public ResourceImage Image {
			get;
			set;
		}

		public UIStyleHorizontalAling HorizontalAling {
			get;
			set;
		}

		public UIStyleVerticalAling VerticalAling {
			get;
			set;
		}

		public UIStyleShift Padding {
			get;
			set;
		}

		public UIStyleIcon() {
			Padding = new UIStyleShift( this );
		}
	}
}
