/*
 * Holds a public fixed joint field and two ApplyInput overloads whose bodies are empty, so calling
 * them changes nothing.
 */
using RenriNex.Mathematics;
using RenriNex.Physics.Portable;

namespace StandartBehaviors.Realsense
{
    public class ClawController
    {
        public BranoniaFixedJoint Joint;
        public ClawController()
        {

        }

        public void ApplyInput(Vector position, Vector direction, float angle)
        {
        }

        public void ApplyInput(Vector position, Vector direction0, Vector direction1)
        {
        }
    }
}
