/*
 * Attaches physics fixtures to a visual object's body. Init uses Source.Body as it is at call
 * time, creates fixtures from Geometry and from the shape container using the component's density,
 * and then gives each fixture the same friction, bounce, collision group and collision mask. The
 * mask is derived from ObjectCategory and CollideWith.
 */
namespace RenriNex.Objects.Models.Components.Physics
{
   using System;
   using System.Collections.Generic;

   using RenriNex.Core;
   using RenriNex.Objects.Models.Abstracts;
   using RenriNex.Objects.Models.Entities;
   using RenriNex.Objects.Models.Resources;
   using RenriNex.Physics.Portable;

   [GenerateBooster]
   public class Fixture : ObjectComponent<VisualObject>
   {
      private float _density = 1;

      private float _friction = 0.5f;

      /// <summary>
      /// Holds the fixtures made by the latest Init, and is cleared at the start of each Init.
      /// </summary>
      private readonly List<BranoniaFixture> _fixtures = new List<BranoniaFixture>();

      public PhysicsShapesDataContainer PhysicsShapesDataContainer;

      [BranoniaDescription("Geometry description")]
      [BranoniaBrowsable(true)]
      [BranoniaTypeEditor("CustomObject")]
      [BranoniaDisplayName("Geometry")]
      [BranoniaCategory("Fixture")]
      public IPhysicsGeometry Geometry { get; set; }


      [BranoniaDisplayName("Friction")]
      [BranoniaBrowsable(true)]
      [BranoniaCategory("Physics")]
      [BranoniaDescription("Friction description")]
      public float Friction
      {
         get
         {
            return _friction;
         }
         set
         {
            _friction = value;
         }
      }

      [BranoniaBrowsable(true)]
      [BranoniaCategory("Physics")]
      [BranoniaDisplayName("Density")]
      [BranoniaDescription("Density description")]
      public float Density
      {
         get
         {
            return _density;
         }
         set
         {
            _density = value;
         }
      }

      [BranoniaDisplayName("Bounce")]
      [BranoniaCategory("Physics")]
      [BranoniaDescription("Bounce description")]
      [BranoniaBrowsable(true)]
      public float Bonce { get; set; }

      [BranoniaCategory("Physics")]
      [BranoniaDisplayName("ObjectCategory")]
      [BranoniaDescription("ObjectCategory description")]
      [BranoniaBrowsable(true)]
      public ObjectCategory ObjectCategory { get; set; }

      [BranoniaBrowsable(false)]
      public ObjectCategory CollideWith { get; set; }

      public void Init()
      {
         var body = Source.Body;

         this._fixtures.Clear();

         if (this.Geometry != null)
         {
            this.Geometry.AddFixtures(body, this._density, this._fixtures);
         }

         if (this.PhysicsShapesDataContainer != null)
         {
            // For relative shapes, the container's position is replaced with the object's current
            // absolute position, so shape coordinates act as offsets from the object. Otherwise
            // the stored position is used.
            if (this.PhysicsShapesDataContainer.Relative)
            {
               this.PhysicsShapesDataContainer.Position = this.Source.AbsolutePosition;
            }
            this.PhysicsShapesDataContainer.AddFixtures(body, this._density, this._fixtures);
         }

         foreach (var f in this._fixtures)
         {
            f.Friction = this.Friction;
            f.Bonce = this.Bonce;
            // The category is cast straight into a collision group, so the two enums must share
            // numeric values.
            f.CollisionGroup = (BranoniaCollisionGroup)this.ObjectCategory;

            // Ground, platform and obstacle fixtures collide with every group from G01 to G08.
            if (this.ObjectCategory == ObjectCategory.Ground || this.ObjectCategory == ObjectCategory.Platform
                || this.ObjectCategory == ObjectCategory.Obstacle)
            {
               f.CollidesWith = BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G02 | BranoniaCollisionGroup.G03 | BranoniaCollisionGroup.G04
                                | BranoniaCollisionGroup.G05 | BranoniaCollisionGroup.G06 | BranoniaCollisionGroup.G07 | BranoniaCollisionGroup.G08;
            }
            else if (this.ObjectCategory == ObjectCategory.Platform)
            {
               f.CollidesWith = BranoniaCollisionGroup.G07;
            }
            else if (this.CollideWith == ObjectCategory.None)
            {
               // With no explicit CollideWith, a default mask applies: G01, G04, G05 and G06 for
               // all categories, plus G03 unless the category is Player, plus G02 unless it is
               // Enemy. Npc gets neither extra group. Example: Enemy gives G01, G03, G04, G05 and
               // G06.
               f.CollidesWith = BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G04 | BranoniaCollisionGroup.G05 | BranoniaCollisionGroup.G06;

               if (this.ObjectCategory != ObjectCategory.Npc)
               {
                  if (this.ObjectCategory != ObjectCategory.Player)
                  {
                     f.CollidesWith |= BranoniaCollisionGroup.G03;
                  }

                  if (this.ObjectCategory != ObjectCategory.Enemy)
                  {
                     f.CollidesWith |= BranoniaCollisionGroup.G02;
                  }
               }
            }
            else
            {
               // An explicit CollideWith is cast straight into the mask.
               f.CollidesWith = (BranoniaCollisionGroup)this.CollideWith;
            }

            f.IsSensor = false;
            // UserData holds this component for code that reads the fixture back.
            f.UserData = this;
         }
      }

      public override IEnumerable<Resource> GetResources()
      {
         return new Resource[0];
      }

      public override Type[] GetSupportedClasses()
      {
         return new[] { typeof(SpriteItem), typeof(Skeleton), typeof(MeshSpriteItem) };
      }
   }
}
