/*
 * Groups shapes under one base position and adds one fixture per shape to a body, translated by
 * Position. Null Shapes adds nothing.
 */
namespace RenriNex.Objects.Models.Components.Physics
{
   using System.Collections.Generic;

   using RenriNex.Core;
   using RenriNex.Mathematics;
   using RenriNex.Objects.Models.Entities;
   using RenriNex.Physics.Portable;

   [GenerateBooster]
   public class PhysicsShapesDataContainer : IPhysicsGeometry
   {
      /// <summary>
      /// Base offset for every shape. Fixture and Sensor overwrite it with the object's absolute
      /// position when Relative is set.
      /// </summary>
      public Vector Position = Vector.Empty;
      public bool Relative;

      public PhysicsShapeData[] Shapes;

      public void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures)
      {
         if (this.Shapes == null)
         {
            return;
         }

         foreach (var shape in this.Shapes)
         {
            shape.AddFixtures(body, this.Position, density, fixtures);
         }
      }
   }
}
