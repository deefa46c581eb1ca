/*
 * Holds camera tuning values as public, mutable fields with defaults, so any holder of an instance
 * can change them. Aspect has no initializer, so it stays 0 until assigned.
 */
using RenriNex.Objects.Behaviors.CameraController;

namespace RenriNex.Objects.Behaviors.CameraController
{
    public class CameraConfiguration
    {
        public float Aspect;
        
        public float TargetEqualR = 0.01f;
        public float MoveTime = 0.75f;
        
        public float MinVelocity = 350;
        public float MaxVelocity = 2000;
        public float MinDistance = 150;
        public float MaxDistance = 1000;
        public float Resistance = 10f;
        public float Safezone = 100;
        public float StartResistance = 0.075f;
        public float Sensitivity = 0.02f;

        public float MinZ = 250;
        public float MaxZ = 800;
        
        public float ZVelocity = 100;
    }
}
