/*
 * Shows the counter's value as a time on a text item, read as seconds and followed by a units
 * suffix.
 */
using RenriNex.Objects.Models.Entities;
using System;

namespace StandartBehaviors.Strongmen.Gui
{
    public class ScoreDisplayerTime : ScoreDisplayer
    {
        private readonly TextItem _textItem;

        private string _units;

        public ScoreDisplayerTime(TextItem textItem, string units)
        {
            this._textItem = textItem;
            this._units = units;
        }

        public override void Display(float value)
        {
            // Reads the value as seconds, so 75.5 shows as "01:15.50" followed by the units.
            this._textItem.Text = string.Concat(TimeSpan.FromSeconds((double)value)
                .ToString("mm\\:ss\\.ff"), this._units);
            this._textItem.RiseChanged();
        }
    }
}
