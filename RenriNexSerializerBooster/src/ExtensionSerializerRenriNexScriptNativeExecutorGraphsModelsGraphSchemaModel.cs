/*
 * Describes, clones, creates and binary-serializes GraphSchemaModel. It holds comment, node and
 * wire lists plus two flags, a scale, naming strings, a Center vector and an Id. SerializeHeader
 * declares eleven properties, and Serialize and Deserialize move the same eleven values in the
 * same order, so all three must change together. Clone makes a new instance and CloneMembers fills
 * it, sending the three lists through CloneRefList and assigning the rest directly. Id is read and
 * written through a cast to GraphIdModel.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.SerializerBooster
{
    // Extension metadata describing how to serialize/clone/instantiate GraphSchemaModel
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphSchemaModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a newly constructed instance for Deserialize or CloneMembers to fill.
        /// </summary>
        public object Instanciate()
        {
            return new GraphSchemaModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Order matters and must match both Serialize and Deserialize: Comments, the two
            // flags, Nodes, Wires, then OwnerPath, Scale, Name, Url, Center and Id.
            e.AddProperty("Comments", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel>));
            e.AddProperty("IsEmpty", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("IsPartial", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Nodes", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>));
            e.AddProperty("Wires", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphWireModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphWireModel>));
            e.AddProperty("OwnerPath", "System.String", typeof(System.String));
            e.AddProperty("Scale", "System.Single", typeof(System.Single));
            e.AddProperty("Name", "System.String", typeof(System.String));
            e.AddProperty("Url", "System.String", typeof(System.String));
            e.AddProperty("Center", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("Id", "System.String", typeof(System.String));
        }

        /// <summary>
        /// A null source gives null. Any other source gets a new GraphSchemaModel whose members
        /// CloneMembers copies.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            GraphSchemaModel cloned = new GraphSchemaModel();
            CloneMembers(value, cloned, e);

            return cloned;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either object is not a GraphSchemaModel, the method returns without copying or
            // registering anything.
            GraphSchemaModel sourceSlut = source as GraphSchemaModel;
            GraphSchemaModel targetSlut = target as GraphSchemaModel;

            if (sourceSlut == null)
                return;

            if (targetSlut == null)
                return;

            // Registered before the three CloneRefList calls below.
            e.RegisterClone(source, targetSlut);
            // Comments, Nodes and Wires go through CloneRefList. IsEmpty, IsPartial, Scale, Center
            // and the strings are assigned as they stand, so the clone's flags are copied from the
            // source.
            targetSlut.Comments = (System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel>)e.CloneRefList(sourceSlut.Comments);
            targetSlut.IsEmpty = (System.Boolean)(sourceSlut.IsEmpty);
            targetSlut.IsPartial = (System.Boolean)(sourceSlut.IsPartial);
            targetSlut.Nodes = (System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>)e.CloneRefList(sourceSlut.Nodes);
            targetSlut.Wires = (System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphWireModel>)e.CloneRefList(sourceSlut.Wires);
            targetSlut.OwnerPath = (System.String)(sourceSlut.OwnerPath);
            targetSlut.Scale = (System.Single)(sourceSlut.Scale);
            targetSlut.Name = (System.String)(sourceSlut.Name);
            targetSlut.Url = (System.String)(sourceSlut.Url);
            targetSlut.Center = (RenriNex.Mathematics.Vector)(sourceSlut.Center);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)targetSlut).Id = (System.String)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)sourceSlut).Id);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            GraphSchemaModel slut = (GraphSchemaModel)value;
            e.WriteRefList(slut.Comments);
            // IsEmpty and IsPartial are written as two consecutive bools between Comments and
            // Nodes, and the reader has to take them in that same order.
            e.Write((System.Boolean)(slut.IsEmpty));
            e.Write((System.Boolean)(slut.IsPartial));
            e.WriteRefList(slut.Nodes);
            e.WriteRefList(slut.Wires);
            e.Write(slut.OwnerPath);
            // Scale is written as a Single and read back with Read<Single>; the two sides have to
            // agree on the type.
            e.Write((System.Single)(slut.Scale));
            e.Write(slut.Name);
            e.Write(slut.Url);
            // Center is passed as it is and read back with Read<Vector>, just before the closing
            // Id string.
            e.Write(slut.Center);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)slut).Id);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            GraphSchemaModel slut = (GraphSchemaModel)value;
            // Each read mirrors one write in Serialize. The list readers restore Comments, Nodes
            // and Wires at the same positions they were written.
            slut.Comments = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel>();
            // The two bools come back in written order: IsEmpty first, then IsPartial.
            slut.IsEmpty = (System.Boolean)(e.Read<System.Boolean>());
            slut.IsPartial = (System.Boolean)(e.Read<System.Boolean>());
            slut.Nodes = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>();
            slut.Wires = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphWireModel>();
            slut.OwnerPath = e.ReadString();
            slut.Scale = (System.Single)(e.Read<System.Single>());
            slut.Name = e.ReadString();
            slut.Url = e.ReadString();
            slut.Center = (RenriNex.Mathematics.Vector)(e.Read<RenriNex.Mathematics.Vector>());
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)slut).Id = e.ReadString();
        }
    }
}
