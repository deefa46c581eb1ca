/*
 * Maps EdgesXCrosserNode objects to and from the static serialization format and deep-copies them.
 * Each node holds Level, From, Mid, To, a list of Edge and two child nodes, Left and Right.
 * SerializeHeader, Serialize and Deserialize all walk the seven members in one fixed order, so the
 * written stream is read back field by field. The scalars are written directly, while the Edge
 * list and the two children go through the reference-aware WriteRefList/WriteRef and
 * ReadRefList/ReadRef calls. Clone creates an empty node and delegates to CloneMembers, which
 * registers the pair in e before recursing into the list and the children.
 */
using System;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexMathematicsGeometryEdgesXCrosserNode : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Mathematics.Geometry.EdgesXCrosserNode();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Level","System.Int32",typeof(System.Int32),null);
            e.AddProperty("From","System.Single",typeof(System.Single),null);
            e.AddProperty("Mid","System.Single",typeof(System.Single),null);
            e.AddProperty("To","System.Single",typeof(System.Single),null);
            e.AddProperty("Edges","System.Collections.Generic.List<RenriNex.Mathematics.Geometry.Edge>",typeof(System.Collections.Generic.List<RenriNex.Mathematics.Geometry.Edge>),null);
            e.AddProperty("Left","RenriNex.Mathematics.Geometry.EdgesXCrosserNode",typeof(RenriNex.Mathematics.Geometry.EdgesXCrosserNode),null);
            e.AddProperty("Right","RenriNex.Mathematics.Geometry.EdgesXCrosserNode",typeof(RenriNex.Mathematics.Geometry.EdgesXCrosserNode),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            RenriNex.Mathematics.Geometry.EdgesXCrosserNode target = new RenriNex.Mathematics.Geometry.EdgesXCrosserNode();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.Geometry.EdgesXCrosserNode __source__ = source as RenriNex.Mathematics.Geometry.EdgesXCrosserNode;
            RenriNex.Mathematics.Geometry.EdgesXCrosserNode __target__ = target as RenriNex.Mathematics.Geometry.EdgesXCrosserNode;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            // The pairing is recorded before the CloneRef calls below run, and those calls may in
            // turn clone Left, Right and their own subtrees.
            e.RegisterClone(source,__target__);
            __target__.Level = __source__.Level;
            __target__.From = __source__.From;
            __target__.Mid = __source__.Mid;
            __target__.To = __source__.To;
            // Unlike the four scalars, Edges and both children go through e rather than plain
            // assignment. The clone therefore receives what e returns instead of the source's own
            // list and node references.
            __target__.Edges = e.CloneRefList<RenriNex.Mathematics.Geometry.Edge>(__source__.Edges);
            __target__.Left = e.CloneRef<RenriNex.Mathematics.Geometry.EdgesXCrosserNode>(__source__.Left);
            __target__.Right = e.CloneRef<RenriNex.Mathematics.Geometry.EdgesXCrosserNode>(__source__.Right);
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Mathematics.Geometry.EdgesXCrosserNode __value__ = (RenriNex.Mathematics.Geometry.EdgesXCrosserNode)value;
            e.Write(__value__.Level);
            e.Write(__value__.From);
            e.Write(__value__.Mid);
            e.Write(__value__.To);
            e.WriteRefList<RenriNex.Mathematics.Geometry.Edge>(__value__.Edges);
            e.WriteRef<RenriNex.Mathematics.Geometry.EdgesXCrosserNode>(__value__.Left);
            e.WriteRef<RenriNex.Mathematics.Geometry.EdgesXCrosserNode>(__value__.Right);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Mathematics.Geometry.EdgesXCrosserNode __value__ = (RenriNex.Mathematics.Geometry.EdgesXCrosserNode)value;
            // The reads mirror Serialize exactly: one Int32, then three Singles, then the list and
            // the two refs. If From and Mid were swapped here, a node written with From 0 and Mid
            // 5 would come back with From 5 and Mid 0.
            __value__.Level = e.Read<System.Int32>();
            __value__.From = e.Read<System.Single>();
            __value__.Mid = e.Read<System.Single>();
            __value__.To = e.Read<System.Single>();
            __value__.Edges = e.ReadRefList<RenriNex.Mathematics.Geometry.Edge>();
            __value__.Left = e.ReadRef<RenriNex.Mathematics.Geometry.EdgesXCrosserNode>();
            __value__.Right = e.ReadRef<RenriNex.Mathematics.Geometry.EdgesXCrosserNode>();
        }
    }
}
