/*
 * Keeps entity bounding boxes in a quadtree and drives a per-frame update. Insert stores the id
 * that the quadtree returns on the entity, and Update(entity) and Remove use that id, so an entity
 * must be inserted before either is called. The parameterless Update measures frame time, then
 * calls Render, then Update(UpdateArgs).
 */
using System.Collections.Generic;
using System.Diagnostics;
using RenriNex.EngineLowLevel.Common;
using RenriNex.EngineLowLevel.Core;
using RenriNex.Mathematics;
using RenriNex.Utilities;

namespace RenriNex.EngineLowLevel
{
    public class EntitiesWorld
    {
        /// <summary>
        /// квадродерево
        /// </summary>
        public IQuadtree2D QuadTree;

        readonly Stopwatch _stopwatch = new Stopwatch();
        readonly UpdateArgs _updateArgs = new UpdateArgs();

        public EntitiesWorld()
        {
            this.QuadTree = CommonClasses.Quadtree;
        }

        public void Insert(Entity entity)
        {
            entity.GeometryId = QuadTree.Insert(entity.Aabb.Min.X, entity.Aabb.Min.Y, entity.Aabb.Max.X, entity.Aabb.Max.Y, entity.Id);
        }

        public void Update(Entity entity, Component component)
        {
            
        }

        public void Update(Entity entity)
        {
            // Moving an entity means dropping its old entry and inserting its current Aabb; the
            // new id replaces the old one.
            this.QuadTree.Remove(entity.GeometryId);
            entity.GeometryId = QuadTree.Insert(entity.Aabb.Min.X, entity.Aabb.Min.Y, entity.Aabb.Max.X, entity.Aabb.Max.Y, entity.Id);
        }

        public void Remove(Entity entity)
        {
            this.QuadTree.Remove(entity.GeometryId);
        }

        public void Update()
        {
            // Stop, read, reset, start measures the time since the previous call; Elapsed does
            // not accumulate because the stopwatch is reset each frame.
            _stopwatch.Stop();
            // On the first call the stopwatch has never run, so DeltaTime is zero.
            _updateArgs.DeltaTime = _stopwatch.Elapsed;
            _stopwatch.Reset();
            _stopwatch.Start();

            Render();
            Update(_updateArgs);
        }

        public void Update(UpdateArgs e)
        {

        }

        public void Render()
        {
           
        }
    }
}
