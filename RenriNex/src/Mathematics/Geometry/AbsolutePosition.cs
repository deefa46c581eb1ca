/*
 * Supplies a fixed position through IPosition by returning the stored Value.
 */
namespace RenriNex.Mathematics.Geometry
{
    public class AbsolutePosition: IPosition
    {
        public Vector Value;

        public Vector GetPosition()
        {
            return Value;
        }
    }
}
