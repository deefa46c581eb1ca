/*
 * Shape descriptions that become physics fixtures on a body. Each shape stores coordinates
 * relative to a given absolute position, and AddFixtures appends exactly one fixture per shape to
 * the caller's list.
 */
namespace RenriNex.Objects.Models.Components.Physics
{
   using System.Collections.Generic;
   using System.Linq;

   using RenriNex.Core;
   using RenriNex.Mathematics;
   using RenriNex.Physics.Portable;

   [GenerateBooster]
   public abstract class PhysicsShapeData
   {
      public abstract void AddFixtures(BranoniaBody body, Vector absolutePosition, float density, List<BranoniaFixture> fixtures);
   }

   [GenerateBooster]
   public class PhysicsCircle : PhysicsShapeData
   {
      public Vector Center;
      public float R;

      public override void AddFixtures(BranoniaBody body, Vector absolutePosition, float density, List<BranoniaFixture> fixtures)
      {
         // The circle is centred at the absolute position plus Center, with radius R.
         fixtures.Add(body.CreateFixtureCircle(absolutePosition + this.Center, this.R, density));
      }
   }

   [GenerateBooster]
   public class PhysicsPolygon : PhysicsShapeData
   {
      public Vector[] Points;

      public PhysicsPolygon()
      {
      }

      /// <summary>
      /// Diamond with corners at distance size from center along each axis. For example, center
      /// (0,0) and size 1 give (-1,0), (0,1), (1,0) and (0,-1).
      /// </summary>
      public PhysicsPolygon(Vector center, float size)
      {
         this.Points = new[]
                          {
                             center + new Vector(-size, 0), 
                             center + new Vector(0, size), 
                             center + new Vector(size, 0), 
                             center + new Vector(0, -size)
                          };
      }

      /// <summary>
      /// Axis-aligned box where size holds the half-width and half-height, so size (2,1) gives a 4
      /// by 2 box around center.
      /// </summary>
      public PhysicsPolygon(Vector center, Vector size)
      {
         this.Points = new[]
                          {
                             center + new Vector(-size.x, -size.y), 
                             center + new Vector(-size.x, size.y), 
                             center + new Vector(size.x, size.y), 
                             center + new Vector(size.x, -size.y)
                          };
      }

      public PhysicsPolygon(Vector[] points)
      {
         this.Points = points;
      }


      public override void AddFixtures(BranoniaBody body, Vector absolutePosition, float density, List<BranoniaFixture> fixtures)
      {
         // Points are translated into a new array, so the stored Points stay relative.
         fixtures.Add(
            body.CreateFixturePolygon(this.Points.Select(p => absolutePosition + p)
               .ToArray(), density));
      }
   }
}
