/*
 * Turns a visual object's shapes into sensor fixtures that detect contact with chosen object
 * categories. It also exposes the Activated, Active and DeActivated events to the event system.
 * Init builds fixtures from Geometry and the shape container much as Fixture does, but with zero
 * density, friction and bounce, and with the given SensorContainer as user data. IsActive reads
 * the sensor state kept on the source object under this component's name, unless ForceActive
 * overrides it.
 */
namespace RenriNex.Objects.Models.Components.Physics
{
   using System;
   using System.Collections.Generic;

   using RenriNex.Core;
   using RenriNex.Engine.Serialization.Attributes;
   using RenriNex.Engine.StaticSerialization;
   using RenriNex.Objects.Models.Abstracts;
   using RenriNex.Objects.Models.Entities;
   using RenriNex.Objects.Models.Events;
   using RenriNex.Objects.Models.Resources;
   using RenriNex.Physics.Portable;

   [GenerateBooster]
   public class Sensor : ObjectComponent<VisualObject>, IEventsContatiner
   {
      public PhysicsShapesDataContainer PhysicsShapesDataContainer;

      public EventHandler<ContactArgs> Contact;

      [BranoniaBrowsable(false)]
      [BranoniaPropertyIgnore]
      public Dictionary<BranoniaFixture, BranoniaContact> Collided;

      private readonly List<BranoniaFixture> _fixtures = new List<BranoniaFixture>();
      private bool _enabled = true;

      [BranoniaCategory("Sensor")]
      [BranoniaDisplayName("Geometry")]
      [BranoniaDescription("Geometry description")]
      [BranoniaBrowsable(true)]
      [BranoniaTypeEditor("CustomObject")]
      public PhysicsGeometry Geometry { get; set; }

      [BranoniaDisplayName("SensOnObjectCategory")]
      [BranoniaBrowsable(true)]
      [BranoniaCategory("Sensor")]
      [BranoniaDescription("SensOnObjectCategory description")]
      public ObjectCategory SensOnObjectCategory { get; set; }

      [BranoniaBrowsable(true)]
      [BranoniaCategory("Physics")]
      [BranoniaDisplayName("ObjectCategory")]
      [BranoniaDescription("ObjectCategory description")]
      public ObjectCategory ObjectCategory { get; set; }

      [BranoniaDisplayName("Enabled")]
      [BranoniaBrowsable(true)]
      [BranoniaDescription("Enabled description")]
      [BranoniaCategory("Sensor")]
      public bool Enabled
      {
         get
         {
            return this._enabled;
         }
         set
         {
            this._enabled = value;
         }
      }

      [BranoniaPropertyIgnore]
      [BranoniaBrowsable(false)]
      public bool? ForceActive { get; set; }

      [BranoniaBrowsable(false)]
      public bool IsActive
      {
         get
         {
            if (this.ForceActive.HasValue)
            {
               return this.ForceActive.Value;
            }

            // Looks up this sensor by Name in the source's Sensors dictionary. A missing
            // dictionary or a missing entry reads as inactive.
            return this.Source.Sensors == null ? false : (this.Source.Sensors.ContainsKey(this.Name) ? this.Source.Sensors[this.Name].Active : false);
         }
      }

      [BranoniaUrl]
      [BranoniaBrowsable(true)]
      [BranoniaDescription("Activated description")]
      [BranoniaDisplayName("Activated")]
      [BranoniaCategory("Events")]
      public Event Activated { get; set; }

      [BranoniaDisplayName("Active")]
      [BranoniaDescription("Active description")]
      [BranoniaUrl]
      [BranoniaCategory("Events")]
      [BranoniaBrowsable(true)]
      public Event Active { get; set; }

      [BranoniaDisplayName("DeActivated")]
      [BranoniaDescription("DeActivated description")]
      [BranoniaBrowsable(true)]
      [BranoniaUrl]
      [BranoniaCategory("Events")]
      public Event DeActivated { get; set; }

      public void Init(SensorContainer sensorContainer)
      {
         var body = Source.Body;

         this._fixtures.Clear();

         if (this.Geometry != null)
         {
            this.Geometry.AddFixtures(body, 0, this._fixtures);
         }

         if (this.PhysicsShapesDataContainer != null)
         {
            // Relative shapes are offset from the object's current absolute position, as in
            // Fixture.
            if (this.PhysicsShapesDataContainer.Relative)
            {
               this.PhysicsShapesDataContainer.Position = this.Source.AbsolutePosition;
            }
            this.PhysicsShapesDataContainer.AddFixtures(body, 0, this._fixtures);
         }

         // The sensor's own group is ObjectCategory, or SensOnObjectCategory when ObjectCategory
         // casts to None. Both casts assume the enums share numeric values. Example:
         // ObjectCategory None with SensOnObjectCategory Player puts the fixtures in the group
         // with Player's value and makes them collide with that group.
         var category = (BranoniaCollisionGroup)this.ObjectCategory;

         if (category == BranoniaCollisionGroup.None)
         {
            category = (BranoniaCollisionGroup)this.SensOnObjectCategory;
         }

         foreach (var f in this._fixtures)
         {
            f.Friction = 0f;
            f.Bonce = 0;
            f.CollisionGroup = category;
            // The mask is SensOnObjectCategory alone, so only the chosen categories reach this
            // sensor.
            f.CollidesWith = (BranoniaCollisionGroup)this.SensOnObjectCategory;
            f.IsSensor = true;
            // Unlike Fixture, the user data is the passed container rather than this component, so
            // code reading UserData gets the SensorContainer.
            f.UserData = sensorContainer;
         }
      }

      public override IEnumerable<Resource> GetResources()
      {
         return new Resource[0];
      }

      public override Type[] GetSupportedClasses()
      {
         return new[] { typeof(SpriteItem), typeof(Skeleton), typeof(PhysicsGeometry), typeof(MeshSpriteItem) };
      }

      public IEnumerable<Event> GetEvents()
      {
         // Returned in the fixed order Activated, Active, DeActivated.
         return new[] { this.Activated, this.Active, this.DeActivated };
      }
   }

   /// <summary>
   /// Wraps one physics contact for handlers of the Contact event.
   /// </summary>
   public class ContactArgs
   {
      public ContactArgs(BranoniaContact contact)
      {
         this.Contact = contact;
      }

      public BranoniaContact Contact;
   }
}
