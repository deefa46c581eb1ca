/*
 * Maps a UIShapeType value to a new shape object: Polygon and Spline each get their own class, and
 * every other value falls back to a rectangle. None of the three shape classes adds members of its
 * own.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes
{
    public abstract class UIShape
    {
        /// <summary>
        /// The shape kind for a control's ShapeType.
        /// </summary>
        public static UIShape CreateShape(UIShapeType type)
        {
            // Each call builds a fresh instance, so two controls never receive the same shape
            // object from here.
            switch (type)
            {
                case UIShapeType.Polygon:
                    return new UIShapePolygon();
                case UIShapeType.Spline:
                    return new UIShapeSpline();
                default:
                    return new UIShapeRectangle();
            }
        }
    }

    public class UIShapeRectangle : UIShape
    {
       
    }

    public class UIShapePolygon : UIShape
    {
        
    }

    public class UIShapeSpline : UIShape
    {
       
    }
}
