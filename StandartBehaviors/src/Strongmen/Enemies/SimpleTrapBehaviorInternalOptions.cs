/*
 * Editable trap settings: a dummy for the sound source, sensor width and height, and the repeat
 * interval, where zero or less means one hit per contact.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class SimpleTrapBehaviorInternalOptions : PrefabInternalOptions
    {
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Dummy SoundSource { get; set; }
        public float SizeX { get; set; }
        public float SizeY { get; set; }
        public float DamagePeriod { get; set; }
    }
}
