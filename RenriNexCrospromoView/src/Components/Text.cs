/*
 * Draws the given words in the entity's scaled bounds with the transform scale and the chosen
 * alignment, splitting the text on single spaces.
 */
using RenriNex.CrospromoView.Engine.Fonts;

namespace RenriNex.CrospromoView.Components;

public class Text : Component
{
	public string[] Words;
	public uint Color = 0xffffff;
	public TextAlign Align;

	public Text(string text, uint color, TextAlign align)
	{
		Words = text.Split([' ']);
		Color = color;
		Align = align;
	}

	public override void Update(CrossPromoUpdateArgs e)
	{
		var t = Entity.Component<Transform>();
		var b = t.GetScaledBounds();
		var textFormat = new TextFormat
		{
			Color = Color,
			Scale = t.Scale,
			Words = Words,
			X = b.X,
			Y = b.Y,
			W = b.Width,
			H = b.Height,
			Align = Align
		};
		e.DrawString(textFormat);
	}
}
