/*
 * Holds a settable visual object serving as player target indicator.
 */
using RenriNex.Objects.Models.Abstracts;

namespace Ivan
{
    public interface IPlayerTargetIndicator
    {
        VisualObject PlayerTargetIndicator { get; set; }
    }
}
