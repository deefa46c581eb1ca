/*
 * Editor-facing particle starter that copies its angle, velocity and acceleration ranges onto a
 * RandomDirectionStarter when compiled.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics.Particles.Starters;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Components.ParticlesStarters
{
    [GenerateBooster]
    public class DirectionParticlesStarter : ParticlesStarter<RandomDirectionStarter>
    {
        [BranoniaTypeConverter("Radians")]
        public float AngleMin { get; set; }
        [BranoniaTypeConverter("Radians")]
        public float AngleMax { get; set; }
        public float VelocityMin { get; set; }
        public float VelocityMax { get; set; }
        public float AccelerationMin { get; set; }
        public float AccelerationMax { get; set; }

        /// <summary>
        /// Values are copied only on compile, so edits to these properties reach the starter only
        /// after Compile or ReCompile.
        /// </summary>
        protected override void OnCompile()
        {
            ActualStarter.MinAngle = AngleMin;
            ActualStarter.MaxAngle = AngleMax;
            ActualStarter.MaxAcceleration = AccelerationMax;
            ActualStarter.MinAcceleration = AccelerationMin;
            ActualStarter.MaxVelocity = VelocityMax;
            ActualStarter.MinVelocity = VelocityMin;
        }
    }
}
