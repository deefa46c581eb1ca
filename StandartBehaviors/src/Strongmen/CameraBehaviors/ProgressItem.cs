/*
 * Pairs a progress-layer object with its fraction along the path, used for sorting.
 */
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.CameraBehaviors
{
    public class ProgressItem
    {
        public VisualObject Item;
        public float Value;
    }
}
