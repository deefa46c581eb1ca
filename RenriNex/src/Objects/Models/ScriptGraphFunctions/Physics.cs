/*
 * Changes world gravity and body settings, and reads or toggles sensors on scene objects. Only
 * SetGravity uses the ScriptFacade held from construction, reaching the current scene's world
 * through Package.CurrentScene.GetWorld(). The other methods act directly on the VisualObject or
 * Sensor passed in. A null target throws an ArgumentException, and so does a sensor name that is
 * missing from Sensors. CreateCircleFixture first adds a fixture and sets its material values,
 * then calls CreateCollider on the entity.
 */
using System;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using Jint.Runtime.Interop;
using Newtonsoft.Json;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.ScriptFunctions;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Physics category")]
    [GenerateReflection]
    public class Physics
    {
        /// <summary>
        /// Set once in the constructor. Only SetGravity dereferences it, so a null facade fails
        /// only when SetGravity runs.
        /// </summary>
        private readonly ScriptFacade _facade;

        public Physics(ScriptFacade facade)
        {
            _facade = facade;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetGravity")]
        [BranoniaDescription("SetGravity description")]
        public void SetGravity([BranoniaBrowsable(true)] float g)
        {
            // Gravity is purely vertical, because x is always 0: SetGravity(-9.8f) stores
            // Vector(0, -9.8). It replaces the gravity of whichever scene is current at the time
            // of the call.
            _facade.Package.CurrentScene.GetWorld().Gravity = new Vector(0, g);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDescription("IsSensorActive description")]
        [BranoniaDisplayName("IsSensorActive")]
        public bool IsSensorActive(VisualObject entity, [BranoniaBrowsable(true)] string sensorName)
        {
            if (entity == null)
            {
                throw new ArgumentException("Parameter \"entity\" is invalid");
            }
            // Checking ContainsKey first turns an unknown name into an ArgumentException that
            // names sensorName, instead of leaving the failure to the indexer.
            if (!entity.Sensors.ContainsKey(sensorName))
            {
                throw new ArgumentException("Parameter \"sensorName\" is invalid");
            }
            // Reads Active from the sensor entry, which is a different member from the Enabled
            // flag that SetEntitySensorEnabled writes.
            return entity.Sensors[sensorName].Active;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetEntitySensorEnabled")]
        [BranoniaDescription("SetEntitySensorEnabled description")]
        public void SetEntitySensorEnabled(VisualObject entity, [BranoniaBrowsable(true)] string sensorName,
            [BranoniaBrowsable(true)] bool value)
        {
            if (entity == null)
            {
                throw new ArgumentException("Parameter \"entity\" is invalid");
            }
            if (!entity.Sensors.ContainsKey(sensorName))
            {
                throw new ArgumentException("Parameter \"sensorName\" is invalid");
            }
            // The flag goes on the entry's Sensor property, not on the entry itself.
            entity.Sensors[sensorName].Sensor.Enabled = value;
        }

        [BranoniaDescription("SetSensorEnabled description")]
        [BranoniaDisplayName("SetSensorEnabled")]
        [BranoniaBrowsable(true)]
        public void SetSensorEnabled(Sensor sensor, [BranoniaBrowsable(true)] bool value)
        {
            if (sensor == null)
            {
                throw new ArgumentException("Parameter \"sensor\" is invalid");
            }
            // Sets Enabled on the Sensor object passed in, so the caller does not need a name
            // lookup.
            sensor.Enabled = value;
        }

        [BranoniaDescription("SetStatic description")]
        [BranoniaDisplayName("SetStatic")]
        [BranoniaBrowsable(true)]
        public void SetStatic(
            [BranoniaTypeConverter("VisualObject")] [BranoniaBrowsable(true)] VisualObject entity,
            [BranoniaBrowsable(true)] bool value)
        {
            if (entity == null)
            {
                throw new ArgumentException("Parameter \"entity\" is invalid");
            }
            // An entity without a body is skipped silently. SetVelocity throws an exception in the
            // same case.
            if (entity.Body == null)
            {
                return;
            }
            entity.Body.Static = value;
        }

        [BranoniaDisplayName("SetVelocity")]
        [BranoniaDescription("SetVelocity description")]
        [BranoniaBrowsable(true)]
        public void SetVelocity(VisualObject entity, [BranoniaBrowsable(true)] float x, [BranoniaBrowsable(true)] float y)
        {
            if (entity == null)
            {
                throw new ArgumentException("Parameter \"entity\" is invalid");
            }
            var body = entity.Body;
            if (body == null)
            {
                throw new ArgumentException("Еntity does not have phisical body");
            }
            // Both components are replaced at once. For example, (3, 0) sets horizontal speed 3
            // and cancels any vertical motion.
            body.LinearVelocity = new Vector(x, y);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("CreateCircleFixture")]
        [BranoniaDescription("CreateCircleFixture description")]
        public void CreateCircleFixture(VisualObject entity, [BranoniaBrowsable(true)] string fixtureName,
            [BranoniaBrowsable(true)] float r, [BranoniaBrowsable(true)] float density,
            [BranoniaBrowsable(true)] float bonce, [BranoniaBrowsable(true)] float friction)
        {
            if (entity == null)
            {
                throw new ArgumentException("Parameter \"entity\" is invalid");
            }
            // The fixture is added with offset Vector.Empty, radius r, and the categories
            // ObjectCategory.Object and ObjectCategory.All.
            var fixture = entity.AddCircleFixture(fixtureName, Vector.Empty, r, ObjectCategory.Object,
                ObjectCategory.All);
            // Density, Bonce and Friction are all assigned before CreateCollider runs.
            fixture.Density = density;
            fixture.Bonce = bonce;
            fixture.Friction = friction;
            // CreateCollider is called once per call, after all the fixture values are in place.
            entity.CreateCollider();
        }
    }
}
