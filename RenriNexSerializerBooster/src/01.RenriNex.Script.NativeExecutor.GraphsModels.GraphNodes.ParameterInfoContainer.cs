using System;
using RenriNex.Engine.StaticSerialization;
using System.Reflection;
using System.Linq;

namespace RenriNex.SerializerBooster
{
		/// <summary>
		/// Same pattern for a holder that pairs a parameter index and reflection info with a
		/// connector; its three members keep one fixed order.
		/// </summary>
		public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesParameterInfoContainer:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
		{
				public object Instanciate()
				{
/* S L 00*/		return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ParameterInfoContainer();
				}
				public void SerializeHeader(SerializeHeaderArgs e)
				{
/* S L 01*/		e.AddProperty("Index", "System.Int32", typeof(int), null);
/* S L 02*/		e.AddProperty("Info", "System.Reflection.ParameterInfo", typeof(System.Reflection.ParameterInfo), null);
/* S L 03*/		e.AddProperty("Connector", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel), null);
				}
				public object Clone(object value, CloneArgs e)
				{
/* C L 00*/		if (value == null)
/* C L 01*/		{
/* C L 02*/			return null;
/* C L 03*/		}
/* C L 04*/		var result = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ParameterInfoContainer();
/* C L 05*/		CloneMembers(value, result, e);
/* C L 06*/		return result;
				}
				/// <summary>
				/// Index is copied by value. Info and Connector go through CloneRef after this
				/// holder is registered, so a connector that is also reachable from a node model
				/// maps to the same copy.
				/// </summary>
				public void CloneMembers(object source, object target, CloneArgs e)
				{
/* C M 00*/		var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ParameterInfoContainer;
/* C M 01*/		var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ParameterInfoContainer;
/* C M 02*/		if (s == null)
/* C M 03*/		{
/* C M 04*/			return;
/* C M 05*/		}
/* C M 06*/		if (t == null)
/* C M 07*/		{
/* C M 08*/			return;
/* C M 09*/		}
/* C M 10*/		e.RegisterClone(source, t);
/* C M 11*/		t.Index = s.Index;
/* C M 12*/		t.Info = e.CloneRef<System.Reflection.ParameterInfo>(s.Info);
/* C M 13*/		t.Connector = e.CloneRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Connector);
				}
				public void Serialize(object value, SerializeWriter e)
				{
/* S R 00*/		var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ParameterInfoContainer)value;
/* S R 01*/		e.Write(v.Index);
/* S R 02*/		e.WriteRef(v.Info);
/* S R 03*/		e.WriteRef(v.Connector);
				}
				/// <summary>
				/// Must read Index, Info, Connector in the order Serialize writes them; the int
				/// comes first, so reordering would misread the references that follow.
				/// </summary>
				public void Deserialize(object value, SerializeReader e)
				{
/* D E 00*/		var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ParameterInfoContainer)value;
/* D E 01*/		v.Index = e.Read<int>();
/* D E 02*/		v.Info = e.ReadRef<System.Reflection.ParameterInfo>();
/* D E 03*/		v.Connector = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
				}
		}
}
