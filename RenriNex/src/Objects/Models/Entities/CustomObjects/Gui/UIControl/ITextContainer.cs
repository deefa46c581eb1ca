namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    /// <summary>
    /// A GUI control showing text that scripts may set (see WidgetFunctions.SetUIText).
    /// </summary>
    public interface ITextContainer
    {
        string Text { get; set; }
    }
}
