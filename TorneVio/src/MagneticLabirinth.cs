/*
 * Data models for a magnetic labyrinth behavior. MagneticLabirinthShared holds magnet bounds, ball
 * speed, two events and a list of labyrinth versions. Each version names its ball, labyrinth,
 * start and end objects by path, and adds a segment graph, a snare list and a magnet start
 * position. The list holders MagneticLabirinthShared, GraphStructure and SnaresList keep their
 * items in a ListImplementation and forward Count and GetProperty to it, so items appear as
 * indexed dynamic properties while the raw array property stays hidden from browsing. XDirection,
 * XPath and Vector2D are small helper types for a segment, a point path with a distance, and a 2D
 * vector.
 */
using System.Collections.Generic;
using RenriNex.Physics;
using RenriNex.Core;
using RenriNex.Objects.Models;
using RenriNex.Script;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace TorneVio
{
    public class XDirection
    {
        private string _id = null;
        public string id { set { _id = value; } }

        public GraphSegmentOptions segment { get; set; }
    }

    public class XPath
    {
        /// <summary>
        /// Holds the points alongside dist; nothing here derives dist from the points, so whoever
        /// fills this must keep the two consistent.
        /// </summary>
        public List<Point2D> path { get; set; }
        public float dist { get; set; }
    }

    public class Vector2D
    {
        VisualObject _vertexFrom = null;
        public VisualObject vertexFrom { set { _vertexFrom = value; } }
        public VisualObject vertexTo { get; set; }
        public float x { get;set; }
        public float y { get;set; }

        /// <summary>
        /// Dot product of the x and y parts: for (1, 2) and (3, 4) it returns 1*3 + 2*4 = 11.
        /// Neither argument is null-checked, so a null vector throws when dereferenced.
        /// </summary>
        public static float ScalarProduct (Vector2D v0, Vector2D v1)
        {
            return v0.x * v1.x + v0.y * v1.y;
        }
    }
    
    [GenerateBooster]
    public class MagneticLabirinthShared : BehaviorOptions, IDynamicProperties
    {
        /// <summary>
        /// Backing store behind labirinthVersions, Count and GetProperty; the item name and
        /// attribute objects given to the constructor are handed to ListImplementation to describe
        /// each item.
        /// </summary>
        private readonly ListImplementation<LabirinthVersionOptions> labVersionList = new ListImplementation<LabirinthVersionOptions>("labirinthVersion", new BranoniaBrowsableAttribute(true), new BranoniaTypeConverterAttribute("ClassCreater"));
        [BranoniaTypeEditor("VisualObjectPath")]
        public string MagnetPath { get; set; }

        /// <summary>
        /// Magnet position bounds, given as a min/max pair per axis.
        /// </summary>
        public float MagnetMinX { get; set; }
        public float MagnetMaxX { get; set; }
        public float MagnetMinY { get; set; }
        public float MagnetMaxY { get; set; }

        public float BallSpeed { get; set; }
       
        [BranoniaBrowsable(false)]
        public LabirinthVersionOptions[] labirinthVersions { get { return labVersionList.ListItems; } set { labVersionList.ListItems = value; } }

        [BranoniaBrowsable(false)]
        public int Count
        {
            get { return labVersionList.Count; }
        }

        /// <summary>
        /// The index is passed through unchanged, leaving range checks to labVersionList.
        /// </summary>
        public IDynamicProperty GetProperty(int index)
        {
            return labVersionList.GetProperty(index);
        }

        [BranoniaUrl]
        public Event onLoseBall { get; set; }

        [BranoniaUrl]
        public Event OnFinishTask { get; set; }

        public MagneticLabirinthShared()
        {

        }
    }

    [GenerateBooster]
    public class LabirinthVersionOptions
    {
        [BranoniaTypeEditor("VisualObjectPath")]
        public string BallPath { get; set; }

        [BranoniaTypeEditor("VisualObjectPath")] 
        public string LabirinthPath { get; set; }

        [BranoniaTypeEditor("VisualObjectPath")] 
        public string PointStart { get; set; }

        [BranoniaTypeEditor("VisualObjectPath")] 
        public string PointEnd { get; set; }

        /// <summary>
        /// Graph and Snares are nested list holders that expose their own items through
        /// IDynamicProperties.
        /// </summary>
        [BranoniaTypeConverter("ClassCreater")]
        public GraphStructure Graph { get; set; }

        [BranoniaTypeConverter("ClassCreater")]
        public SnaresList Snares { get; set; }

        public MagnetPosition MagnetStart { get; set; }

    }

    [GenerateBooster]
    public class GraphStructure:IDynamicProperties
    {
        /// <summary>
        /// Same delegation pattern as labVersionList, here holding graph segments.
        /// </summary>
        private readonly ListImplementation<GraphSegmentOptions> graphStructure = new ListImplementation<GraphSegmentOptions>("segment", new BranoniaBrowsableAttribute(true), new BranoniaTypeConverterAttribute("ClassCreater"));
        [BranoniaBrowsable(false)]
        public GraphSegmentOptions[] graph { get { return graphStructure.ListItems; } set { graphStructure.ListItems = value; } }

      
        [BranoniaBrowsable(false)]
        public int Count
        {
            get { return graphStructure.Count; }

        }
        public IDynamicProperty GetProperty(int index)
        {
            return graphStructure.GetProperty(index);
        }

    }

    [GenerateBooster]
    public class GraphSegmentOptions
    {
        [BranoniaTypeEditor("VisualObjectPath")]
        public string EndPoint0 { get; set; }
        [BranoniaTypeEditor("VisualObjectPath")]
        public string EndPoint1 { get; set; }
         
    }

    [GenerateBooster]
    public class SnaresList : IDynamicProperties
    {
        /// <summary>
        /// Backing store for Snares, Count and GetProperty, following the same delegation pattern.
        /// </summary>
        private readonly ListImplementation<SnarePath> _snares = new ListImplementation<SnarePath>("snare", new BranoniaBrowsableAttribute(true), new BranoniaTypeConverterAttribute("ClassCreater"));
        [BranoniaBrowsable(false)]
        public SnarePath[] Snares { get { return _snares.ListItems; } set { _snares.ListItems = value; } }


        [BranoniaBrowsable(false)]
        public int Count
        {
            get { return _snares.Count; }

        }
        public IDynamicProperty GetProperty(int index)
        {
            return _snares.GetProperty(index);
        }
    }

    [GenerateBooster]
    public class SnarePath
    {
        [BranoniaTypeEditor("VisualObjectPath")]
        public string Snare { get; set;}
    }
}
