/*
 * Stores values only, with no logic: a horizontal range with a base height, a skip-offer delay,
 * two string fields, three sandwich counts, a fly limit and three event links marked BranoniaUrl.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;

namespace TorneVio
{
    /// <summary>
    /// Settings for the sandwich-making scene; values left unset in the editor take the
    /// BranoniaDefaultValue given on each property.
    /// </summary>
    [GenerateBooster]
    public class CutletMachineShared : BehaviorOptions
    {
        public float FlyMinX { get; set; }
        public float FlyMaxX { get; set; }
        public float FlyBaseY { get; set; }
        
        [BranoniaDefaultValue("120.000f")]
        public float OfferSkipDelay { get; set; }

        public string Carriage0 { get; set; }
        public string Carriage1 { get; set; }

        [BranoniaDefaultValue("3")]
        public int TomatoCheeseSandwiches { get; set; }

        [BranoniaDefaultValue("3")]
        public int CheeseCucumberSandwiches { get; set; }

        [BranoniaDefaultValue("2")]
        public int TomatoCheeseSauceSandwiches { get; set; }

        /// <summary>
        /// MaxFlyCount also gets 1 from its initializer, so an instance built in code without
        /// editor data still holds 1 instead of the int default of 0.
        /// </summary>
        [BranoniaDefaultValue("1")]
        public int MaxFlyCount { get; set; } = 1;

        [BranoniaUrl]
        public Event OnFinishScene { get; set; }

        [BranoniaUrl]
        public Event SetTime { get; set; }

        [BranoniaUrl]
        public Event OfferSkipScene { get; set; }
    }
}
