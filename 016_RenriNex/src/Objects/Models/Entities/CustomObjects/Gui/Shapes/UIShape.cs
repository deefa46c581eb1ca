using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes
{
    /// <summary>
    /// Base type for interface shape kinds; the derived kinds hold no data yet.
    /// </summary>
    public abstract class UIShape
    {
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
