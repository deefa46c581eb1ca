/*
 * Byte-sized choices for how a button combines its image and its text, from image only to text
 * only.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public enum ButtonVisualStyle : byte
    {
        Image = 0, 
        ImageAndText = 1, 
        TextAndImage = 2, 
        Text = 3, 
        ImageOverText = 4,
    }
}
