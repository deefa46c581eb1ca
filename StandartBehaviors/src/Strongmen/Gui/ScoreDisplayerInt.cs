/*
 * Shows the counter's value on a text item, rounded to a whole number and followed by a units
 * suffix.
 */
using RenriNex.Objects.Models.Entities;
using System.Linq;

namespace StandartBehaviors.Strongmen.Gui
{
    public class ScoreDisplayerInt : ScoreDisplayer
    {
        private readonly TextItem _textItem;

        private string _units;

        public ScoreDisplayerInt(TextItem textItem, string units)
        {
            this._textItem = textItem;
            this._units = units;
        }

        public override void Display(float value)
        {
            // The "{0:0}" format rounds, so 42.6 with empty units shows as "43".
            this._textItem.Text = string.Format(string.Concat("{0:0}", this._units), value);
            this._textItem.RiseChanged();
        }
    }
}
