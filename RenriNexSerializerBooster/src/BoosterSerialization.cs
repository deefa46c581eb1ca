/*
 * Supplies per-type serialization support for two graph-node classes, BuildArgs and
 * SortedConnectors. Each extension class creates an empty instance, describes its properties in a
 * header, deep-copies members through CloneArgs, and writes or reads members through
 * SerializeWriter and SerializeReader. Deserialize fills an object it is handed rather than
 * creating one, so the caller needs an instance first, such as one from Instanciate. Within each
 * class the header, clone, write and read steps list the members in the same order. The write and
 * read orders must stay matched, because reads carry no member names and values come back by
 * position.
 */
using System.Collections.Generic;

using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;


namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles BuildArgs, whose five members are references to BuildContext and GraphSchemaModel,
    /// arrays of GraphNodeLabel and GraphNodeCreateShortcut, and an OutputInfo reference.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesBuildArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildArgs(); 	
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			// Each entry gives the member name, the type's full name as text and the matching
			// Type, and always passes null as the last argument. A new member has to be added here
			// and also in CloneMembers, Serialize and Deserialize.
			e.AddProperty("BuildContext",""+"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildContext", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildContext), null);
			e.AddProperty("GraphSchema",""+"RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel), null);
			e.AddProperty("Labels",""+"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel[]), null);
			e.AddProperty("Shortcuts",""+"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut[]), null);
			e.AddProperty("OutputInfo",""+"RenriNex.Script.NativeExecutor.GraphsModels.OutputInfo", typeof(RenriNex.Script.NativeExecutor.GraphsModels.OutputInfo), null);
        }
        #region Clonage
		/// <summary>
		/// A null value yields null. Any other value gets a fresh BuildArgs that CloneMembers
		/// fills, so the top-level clone is always a new object.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			var result = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildArgs();
            CloneMembers(value, result, e);
            return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildArgs;
			var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildArgs;
			// If either object is not a BuildArgs, the method returns without copying anything and
			// leaves target as it was.
			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			// The source/target pair is registered before any member is cloned, so the pair is
			// already recorded while nested references are processed.
			e.RegisterClone(source, target);
			t.BuildContext = e.CloneRef(s.BuildContext);
			t.GraphSchema = e.CloneRef(s.GraphSchema);
			// Labels and Shortcuts are arrays, so they use the array variants here and in
			// Serialize and Deserialize. Changing either one to a list would mean changing all
			// three places together.
			t.Labels = e.CloneRefArray(s.Labels);
			t.Shortcuts = e.CloneRefArray(s.Shortcuts);
			t.OutputInfo = e.CloneRef(s.OutputInfo);
		}
		#endregion
		#region Serialisation

        public void Serialize(object value, SerializeWriter e)
        {
			// The direct cast means a value of another type raises InvalidCastException, instead
			// of being skipped as it is in CloneMembers.
			var c =(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildArgs)value;
			e.WriteRef(c.BuildContext);
			e.WriteRef(c.GraphSchema);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel>(c.Labels);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut>(c.Shortcuts);
			e.WriteRef(c.OutputInfo);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var c =(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildArgs)value;
			// Values are read back in exactly the order Serialize wrote them: BuildContext,
			// GraphSchema, Labels, Shortcuts, OutputInfo.
			c.BuildContext = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.BuildContext>();
			c.GraphSchema = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>();
			c.Labels = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel>();
			c.Shortcuts = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut>();
			c.OutputInfo = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.OutputInfo>();
        }
		#endregion
	}
	
    /// <summary>
    /// Handles SortedConnectors, which holds four lists of GraphNodeConnectorModel named left,
    /// right, bottom and loop end.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesSortedConnectors : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.SortedConnectors(); 	
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("LeftConnectors",""+"System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>), null);
			e.AddProperty("RightConnectors",""+"System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>), null);
			e.AddProperty("BottomConnectors",""+"System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>), null);
			e.AddProperty("LoopEndConnectors",""+"System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>), null);
        }
        #region Clonage
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			var result = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.SortedConnectors();
            CloneMembers(value, result, e);
            return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.SortedConnectors;
			var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.SortedConnectors;
			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			// The pair is registered first. Each of the four lists on target is then replaced with
			// the result of CloneRefList, in the same order as the header.
			e.RegisterClone(source, target);
			t.LeftConnectors = e.CloneRefList(s.LeftConnectors);
			t.RightConnectors = e.CloneRefList(s.RightConnectors);
			t.BottomConnectors = e.CloneRefList(s.BottomConnectors);
			t.LoopEndConnectors = e.CloneRefList(s.LoopEndConnectors);
		}
		#endregion
		#region Serialisation

        public void Serialize(object value, SerializeWriter e)
        {
			var c =(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.SortedConnectors)value;
			// The four lists are written in a fixed order that Deserialize repeats. Reordering
			// only one side would load each list into the wrong member.
			e.WriteRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(c.LeftConnectors);
			e.WriteRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(c.RightConnectors);
			e.WriteRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(c.BottomConnectors);
			e.WriteRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(c.LoopEndConnectors);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var c =(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.SortedConnectors)value;
			c.LeftConnectors = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			c.RightConnectors = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			c.BottomConnectors = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			c.LoopEndConnectors = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
        }
		#endregion
	}
	
}
