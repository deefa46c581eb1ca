/*
 * Holds each entity's rectangle and scale, both easing toward target values on each update with
 * factor DTime * 8. Other components read GetScaledBounds to place drawing and hit tests.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView.Components;

public class Rect
{
	public float X;
	public float Y;
	public float Height;
	public float Width;

	/// <summary>
	/// Edges count as inside, so a touch exactly on the right or bottom border is handled.
	/// </summary>
	public bool HandleTouch(CrossPromoTouch t)
	{
		if (t.X < X)
		{
			return false;
		}

		if (t.Y < Y)
		{
			return false;
		}

		if (t.X > X + Width)
		{
			return false;
		}

		if (t.Y > Y + Height)
		{
			return false;
		}

		return true;
	}
}

public class Transform : Component
{
	public Transform Parent;
	public Rect Bounds = new();
	public Rect TargetBounds = new();

	public float Scale = 1;
	public float TargetScale = 1;

	public Transform(float x, float y, float w, float h)
	{
		Setup(x, y, w, h);
	}

	/// <summary>
	/// Scales around the centre: for X 10, width 100 and Scale 1.2 the centre is 60, so X becomes 0
	/// and width 120. Only the direct parent's unscaled position is added, not its scale or its own
	/// parent.
	/// </summary>
	public Rect GetScaledBounds()
	{
		var scaled = new Rect();
		var cx = Bounds.X + (Bounds.Width * 0.5f);
		var cy = Bounds.Y + (Bounds.Height * 0.5f);
		scaled.X = cx - Bounds.Width * 0.5f * Scale;
		scaled.Y = cy - Bounds.Height * 0.5f * Scale;
		scaled.Width = Bounds.Width * Scale;
		scaled.Height = Bounds.Height * Scale;
		if (Parent != null)
		{
			scaled.X += Parent.Bounds.X;
			scaled.Y += Parent.Bounds.Y;
		}

		return scaled;
	}

	public void SetTargetY(float y)
	{
		TargetBounds.Y = y;
	}

	public bool HandleTouch(CrossPromoTouch t)
	{
		return GetScaledBounds().HandleTouch(t);
	}

	public override void Update(CrossPromoUpdateArgs e)
	{
		Bounds.X = CrossPromoUtils.Lerp(Bounds.X, TargetBounds.X, e.DTime * 8);
		Bounds.Y = CrossPromoUtils.Lerp(Bounds.Y, TargetBounds.Y, e.DTime * 8);
		Bounds.Width = CrossPromoUtils.Lerp(Bounds.Width, TargetBounds.Width, e.DTime * 8);
		Bounds.Height = CrossPromoUtils.Lerp(Bounds.Height, TargetBounds.Height, e.DTime * 8);
		Scale = CrossPromoUtils.Lerp(Scale, TargetScale, e.DTime * 8);
	}

	/// <summary>
	/// Sets current and target together so the rect jumps there with no easing.
	/// </summary>
	public void Setup(float x, float y, float w, float h)
	{
		Bounds.X = TargetBounds.X = x;
		Bounds.Y = TargetBounds.Y = y;
		Bounds.Width = TargetBounds.Width = w;
		Bounds.Height = TargetBounds.Height = h;
	}
}
