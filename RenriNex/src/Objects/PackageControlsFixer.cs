/*
 * Walks every scene and prefab in a package and rewrites UI controls whose width and height are
 * both near zero. Each such control gets its size and position recomputed from its LeftTop and
 * RightBottom corners. Children are detached during the rewrite and reattached afterward, and both
 * corners are then reset to empty.
 */
using System;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
	public static class PackageControlsFixer
	{
		public static void FixUIControls(DataPackage package)
		{
			foreach (var scene in package.GetAllScenesAndPrefabs())
			{
				scene.ForeachVisualObject(ProccessObject, false);
			}
		}

		private static void ProccessObject(VisualObject visualObject)
		{
			if (!(visualObject is UIControl uiControl))
				return;
			ProccessUIControl(uiControl);
		}

		private static void ProccessUIControl(UIControl control)
		{
			if (MathF.Abs(control.Width) < 1e-08f && MathF.Abs(control.Height) < 1e-08f)// особый случай контрола с bounding rect вырожденным в точку
			{
				FixUIControl(control);
			}
		}
		private static void FixUIControl(UIControl control)
		{
			var childs = control.Childs.ToArray();
			foreach (var child in childs)
			{
				control.RemoveObject(child);
				child.SetParent(null);
			}
			control.Transform.SetUpdated(true);
			// The pivot is the local midpoint of the corners. For example, LeftTop (0,0) and
			// RightBottom (10,4) give pivot (5,2) and size 10x4. The pivot is then mapped through
			// the transform matrix to become the new position, and the pivot is zeroed.
			var pivot = control.LeftTop + control.RightBottom;
			pivot *= 0.5f;
			var localBounds = control.RightBottom - control.LeftTop;

			control.Width = MathF.Abs(localBounds.x);
			control.Height = MathF.Abs(localBounds.y);

			var position = pivot * control.Transform.ToMatrix();

			control.PositionX = position.x;
			control.PositionY = position.y;

			control.PivotX = 0;
			control.PivotY = 0;

			foreach (var child in childs)
			{
				control.AddObject(child);
			}
			control.LeftTop = Vector.Empty;
			control.RightBottom = Vector.Empty;
		}
	}
}
