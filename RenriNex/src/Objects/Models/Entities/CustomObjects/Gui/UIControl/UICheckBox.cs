/*
 * Implements a clickable check box that keeps a two-valued Checked flag and a three-valued State
 * in step and announces every change through several event channels. A press toggles Checked at
 * once. The matching release or end of move raises RiseChanged a second time. Updated rebuilds the
 * drawer's content each time it runs: it applies the style's margin and padding, draws the
 * background, and lays out the state image and the text. ImmediateRender then hands that prepared
 * drawer to the renderer.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Utilities;
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
	[GenerateBooster]
	public class UICheckBox : UIControl,
		ITextContainer,
		ITextContatiner,
		ITextComponentContatiner,
		ICheckedContainer
	{
		#region Var

		/// <summary>
		/// Set on press and cleared by whichever of OnUp or OnEndMove comes first afterwards, so
		/// only that first one raises RiseChanged again.
		/// </summary>
		private bool _downed;
		/// <summary>
		/// Mirrors _state == Checked; both setters update the pair together, so State Unknown reads
		/// as Checked == false.
		/// </summary>
		private bool _checked = false;

		/// <summary>
		/// Raised only from the Checked setter, with a null sender and the new value.
		/// </summary>
		public EventHandler<bool> CheckedChangedEvent;

		#endregion Var

		#region Prop

		[BranoniaDisplayName("ThreeState")]
		[BranoniaDescription("ThreeState description")]
		[BranoniaCategory("Checkbox")]
		public bool ThreeState { get; set; } = false;

		private CheckBoxState _state = CheckBoxState.Unchecked;
		[BranoniaCategory("Checkbox")]
		[BranoniaDescription("State description")]
		[BranoniaDisplayName("State")]
		public CheckBoxState State
		{
			get { return _state; }
			// Updates both fields, then calls the hook and raises the control's and the style's
			// CheckedChanged; unlike Checked, it does not invoke CheckedChangedEvent.
			set
			{
				_state = value;
				_checked = _state == CheckBoxState.Checked;
				OnChackedChenged();

				if(CheckedChanged != null)
				{
					CheckedChanged.Rise(this);
				}

				if(Style != null)
				{
					if(Style.CheckedChanged != null)
					{
						Style.CheckedChanged.Rise(this);
					}
				}
			}
		}

		[BranoniaCategory("Events")]
		[BranoniaLink]
		[BranoniaUrl]
		[BranoniaDescription("CheckedChanged description")]
		[BranoniaDisplayName("CheckedChanged")]
		[BranoniaBrowsable(true)]
		public Event CheckedChanged { get; set; }
		/// <summary>
		/// Called by both setters after the fields are updated and before any event is raised.
		/// </summary>
		public virtual void OnChackedChenged()
		{
		}

		[BranoniaCategory("Checkbox")]
		[BranoniaDescription("Checked description")]
		[BranoniaDisplayName("Checked")]
		public bool Checked
		{
			get
			{
				return _checked;
			}
			// Collapses to two states, so writing Checked after State = Unknown drops Unknown;
			// there is no equality check, so writing the current value still raises every event.
			set
			{
				_checked = value;
				_state = value ? CheckBoxState.Checked : CheckBoxState.Unchecked;
				OnChackedChenged();
				if(CheckedChanged != null)
				{
					CheckedChanged.Rise(this);
				}

				CheckedChangedEvent?.Invoke(null, _checked);

				if(Style != null)
				{
					if(Style.CheckedChanged != null)
					{
						Style.CheckedChanged.Rise(this);
					}
				}
			}
		}

		public void SetChecked(bool value)
		{
			Checked = value;
		}

		[BranoniaDisplayName("Style")]
		[BranoniaUrl]
		[BranoniaLink]
		[BranoniaCategory("Checkbox")]
		[BranoniaDescription("Style description")]
		[BranoniaTypeEditor("UIStyle")]
		public UIStyleCheckBox Style { get; set; }

		private string _text = "Checkbox";
		[BranoniaTypeEditor("MultilineString")]
		[BranoniaDisplayName("Text")]
		[BranoniaDescription("Text description")]
		[BranoniaCategory("Checkbox")]
		public string Text
		{
			// When a TextComponent is attached, _text is ignored and the value comes from its
			// asset map for the last selected locale, or empty if that map is null.
			get
			{
				if(TextComponent != null)
				{
					var textAssetMap = TextComponent.Text;
					return textAssetMap == null ? string.Empty : textAssetMap.GetValue(Settings.Default.LastSelectedLocale);
				}
				return _text;
			}
			set { _text = value; }
		}

		/// <summary>
		/// Clears TextComponent first, because otherwise the getter would keep returning the
		/// component's text and the new _text would never show.
		/// </summary>
		public void SetText(string text)
		{
			TextComponent = null;
			Text = text;
			ImmediateRiseTransformChanged();
		}

		[BranoniaCategory("Checkbox")]
		[BranoniaDescription("TextComponent description")]
		[BranoniaTypeConverter("Component")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("TextComponent")]
		public TextComponent TextComponent { get; set; }

		#endregion Prop

		public override void Load()
		{
			base.Load();
		}

		#region Ctor

		public UICheckBox()
		{
			_downed = false;
		}

		#endregion Ctor

		#region Event

		public override bool OnEndMove(
			Vector positionWindow,
			Vector positionScene,
			Vector positionObject)
		{
			if(_downed)
			{
				RiseChanged();
				_downed = false;
			}
			return base.OnEndMove(
				positionWindow,
				positionScene,
				positionObject);
		}

		/// <summary>
		/// Toggles on press rather than release; from Unknown, Checked is false, so one press gives
		/// Checked.
		/// </summary>
		public override bool OnDown(
			Vector positionWindow,
			Vector positionScene,
			Vector positionObject)
		{
			_downed = true;

			Checked = !Checked;

			RiseChanged();

			return base.OnDown(
				positionWindow,
				positionScene,
				positionObject);
		}

		public override bool OnUp(
			Vector positionWindow,
			Vector positionScene,
			Vector positionObject)
		{
			if(_downed)
			{
				_downed = false;
				RiseChanged();
			}
			return base.OnUp(
				positionWindow,
				positionScene,
				positionObject);
		}

		private readonly UIDrawer drawer = new UIDrawer();
		#endregion Event

		/// <summary>
		/// The bounds from Bounds() are local and centred on the origin; the margin shrinks them to
		/// the background area, and the padding shrinks that to the content area.
		/// </summary>
		public override void Updated(UpdatedArgs e)
		{
			var style = Style ?? UIStyleCheckBox.GetDefaultStyle();
			drawer.Clear(DrawInfo, e.Content);

			Bounds b = Bounds();
			Bounds fit = style.Margin.FromBounds(b);

			drawer.DrawBackground(Scene, fit, style.Background);

			Bounds drawP = style.Padding.FromBounds(fit);

			ResourceImage image = null;
			// Only ThreeState can show the Unknown image; otherwise Unknown shows the Unchecked
			// image, because Checked is false.
			if(ThreeState)
			{
				switch(State)
				{
					case CheckBoxState.Checked:
						image = style.Checked;
						break;
					case CheckBoxState.Unchecked:
						image = style.Unchecked;
						break;
					case CheckBoxState.Unknown:
						image = style.Unknown;
						break;
				}
			}
			else
			{
				image = Checked ? style.Checked : style.Unchecked;
			}

			// In every image mode, a null image means nothing is drawn, not even the text.
			switch(style.ButtonVisualStyle)
			{
				case ButtonVisualStyle.Image:
					if(image != null)
					{
						drawP = drawP.FromBounds(image.GetSizeX(), style.HorizontalAlign);
						drawer.DrawIcon(Scene, drawP, image, style.VerticalAlign, UIStyleHorizontalAling.Left);
					}
					break;
				case ButtonVisualStyle.ImageAndText:
					if(image != null)
					{
						// The content width is icon + Space + text. For example, with icon 16,
						// Space 4 and text 60, the width is 80, split at 20: the icon goes on the
						// left and the text on the right.
						drawP = drawP.FromBounds(image.GetSizeX() + style.Space + drawer.GetTextWidth(drawP, style.Font, Text), style.HorizontalAlign);
						var splits = UIDrawer.DivideBounds(drawP, image.GetSizeX() + style.Space);
						drawer.DrawIcon(Scene, splits[0], image, style.VerticalAlign, UIStyleHorizontalAling.Left);
						drawer.DrawText(Scene, splits[1], style.Font, Text, style.VerticalAlign, style.HorizontalAlign, null);
					}
					break;
				case ButtonVisualStyle.TextAndImage:
					if(image != null)
					{
						drawP = drawP.FromBounds(image.GetSizeX() + style.Space + drawer.GetTextWidth(drawP, style.Font, Text), style.HorizontalAlign);
						// Same width as above, but the split falls at width − (icon + Space) + 1.
						// For example, width 80 gives a split at 61, so the text comes first and
						// the icon last.
						var splits = UIDrawer.DivideBounds(drawP, drawP.GetWidth() - (image.GetSizeX() + style.Space) + 1f);
						drawer.DrawIcon(Scene, splits[1], image, style.VerticalAlign, UIStyleHorizontalAling.Left);
						drawer.DrawText(Scene, splits[0], style.Font, Text, style.VerticalAlign, style.HorizontalAlign, null);
					}
					break;
				case ButtonVisualStyle.Text:
					// Draws the text regardless of whether any image exists.
					drawP = drawP.FromBounds(drawer.GetTextWidth(drawP, style.Font, Text), style.HorizontalAlign);
					drawer.DrawText(Scene, drawP, style.Font, Text, style.VerticalAlign, style.HorizontalAlign, null);
					break;
			}
		}

		/// <summary>
		/// мгновенный рендер
		/// </summary>
		public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
		{
			drawer.ImmediateRender(camera, batchRenderer);
		}
	}
}
