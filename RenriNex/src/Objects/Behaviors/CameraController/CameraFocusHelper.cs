/*
 * Frames a set of points. It returns the XY center of their bounding box and a negative Z far
 * enough away that the box, scaled by 0.9, fits both the vertical and the horizontal field of
 * view.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Behaviors.CameraController
{
    public static class CameraFocusHelper
    {
		public static Vector CalcCameraPosition (Camera camera, Vector[] positions)
		{
			var bounds = new Bounds ();
			foreach (var item in positions)
			{
				bounds.Test (item);
			}
			var result = Vector.Empty;
			var center = bounds.GetCenter ();
			result.x = center.x;
			result.y = center.y;
			
			var width = camera.Width;
			var height = camera.Height;
			var boundsWdith = bounds.GetSize ().x;
			var boundsHeight = bounds.GetSize ().y;
			
			var ratio = width / height;
			var tan = MathF.Tan (camera.Fov / 2);
			
			var verticalScale = 0.9f;
			var zWidth = -boundsHeight * verticalScale / tan; 
			var zHeight = -boundsWdith * verticalScale / (tan * ratio); 
			
			// Both depths are negative, so Min picks the farther one. Example: tan 0.5, ratio 2
			// and a 30 by 10 box give -18 and -27, so the result is -27.
			result.z = MathF.Min (zWidth, zHeight);
			return result;
		}
    }
}
