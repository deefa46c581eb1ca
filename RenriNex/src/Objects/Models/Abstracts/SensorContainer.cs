/*
 * Wraps a Sensor with the fixtures it owns and the contacts currently touching them. From those
 * contacts it derives an active flag and an averaged contact normal. It forwards contact,
 * activation, active and deactivation events to the sensor's script handlers. Callers add and
 * remove Collided entries as contacts begin and end. Every dispatch method does nothing while the
 * sensor is disabled.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Physics.Portable;
using RenriNex.Script;

namespace RenriNex.Objects.Models.Abstracts
{
    public class SensorContainer
    {
        public Sensor Sensor;

        public List<BranoniaFixture> Fixtures = new List<BranoniaFixture>();

        /// <summary>
        /// One contact per fixture key; its count is what makes Active true, together with
        /// Sensor.Enabled.
        /// </summary>
        public Dictionary<BranoniaFixture, BranoniaContact> Collided = new Dictionary<BranoniaFixture, BranoniaContact>();

        public bool Active
        {
            get { return Collided.Count > 0 && Sensor.Enabled; }
        }

        public Vector Normal
        {
            get
            {
                // Sums every recorded contact normal, then normalizes the total; e.g. normals
                // (0,1) and (1,0) sum to (1,1) and come back as about (0.707,0.707).
                Vector result = new Vector();

                foreach (KeyValuePair<BranoniaFixture, BranoniaContact> contact in Collided)
                {
                    result += contact.Value.Normal;
                }

                return result.Normalize();
            }
        }

        public Vector DirectionRight
        {
            // Perpendicular to the averaged normal, turned 90 degrees counterclockwise about Z;
            // DirectionLeft uses the clockwise turn instead.
            get { return Normal.RotateZ90CCW(); }
        }

        public Vector DirectionLeft
        {
            get { return Normal.RotateZ90CW(); }
        }

        public void Activated(BranoniaContact contact)
        {
            if (Sensor.Enabled)
            {
                if (Sensor.Contact != null)
                {
                    Sensor.Contact(Sensor, new ContactArgs(contact));
                }

                if (Sensor.Activated != null)
                {
                    VisualObject objectA = contact.A.Body.UserData as VisualObject;
                    VisualObject objectB = contact.B.Body.UserData as VisualObject;
                    // Takes whichever side of the contact is not the sensor's own object, by
                    // reference comparison; if neither body belongs to Source, objectA is chosen.
                    VisualObject targetObject = ReferenceEquals(objectA, Sensor.Source) ? objectB : objectA;

                    // The other object reaches the script under the key "Target".
                    Sensor.Activated.Rise(Sensor.Source, new Dictionary<string, object>{ { "Target", targetObject } }, RenriNex.Script.NativeExecutor.ScriptParametersMode.Id, false);
                }
            }
        }

        public void ExecuteActive()
        {
            if (Sensor.Active != null && Sensor.Enabled)
            {
                Sensor.Active.Rise(Sensor.Source);
            }
        }

        public void DeActivated()
        {
            if (Sensor.DeActivated != null && Sensor.Enabled)
            {
                Sensor.DeActivated.Rise(Sensor.Source);
            }
        }
    }
}
