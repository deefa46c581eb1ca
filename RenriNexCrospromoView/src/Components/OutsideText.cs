/*
 * Draws a caption under the entity's scaled bounds at half the transform scale, widened by 12.5%
 * of the width on each side; for X 0 and width 100 the text box spans X -12.5 with width 125,
 * starting LineOffset below the bottom edge.
 */
using RenriNex.CrospromoView.Engine.Fonts;

namespace RenriNex.CrospromoView.Components;

public class OutsideText : Component
{
	public string[] Words;
	public float LineOffset = 5;
	public float Scale = 0.5f;
	public uint Color = 0xffffff;

	public OutsideText(string text, uint color)
	{
		Words = text.Split([' ']);
		Color = color;
	}

	public override void Update(CrossPromoUpdateArgs e)
	{
		if (!Enabled)
		{
			return;
		}

		var t = Entity.Component<Transform>();
		var b = t.GetScaledBounds();
		var textFormat = new TextFormat
		{
			Color = Color,
			Scale = t.Scale * Scale,
			Words = Words,
			X = b.X - b.Width * 0.125f,
			Y = b.Y + b.Height + LineOffset,
			W = b.Width * 1.25f,
			H = b.Height,
			Align = TextAlign.XCenter | TextAlign.YTop
		};
		e.DrawString(textFormat);
	}
}
