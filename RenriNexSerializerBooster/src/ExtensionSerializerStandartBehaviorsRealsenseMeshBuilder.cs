/*
 * Describes MeshBuilder to the serializer and cloner with no members at all. The header declares
 * no properties, Serialize writes nothing and Deserialize reads nothing. A round trip therefore
 * leaves the instance as its constructor built it, and a clone is a new instance that is only
 * registered against its source.
 */
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsenseMeshBuilder : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.MeshBuilder();
								}
								
								/// <summary>
								/// No AddProperty calls are made, so the header for this type lists
								/// no properties.
								/// </summary>
								public void SerializeHeader(SerializeHeaderArgs e)
								{
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.MeshBuilder result = new StandartBehaviors.Realsense.MeshBuilder();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.MeshBuilder orig = source as StandartBehaviors.Realsense.MeshBuilder;
												StandartBehaviors.Realsense.MeshBuilder clone = target as StandartBehaviors.Realsense.MeshBuilder;
												if (orig == null)
																return;
												if (clone == null)
																return;
												// Registration is the only step, because no members
												// are copied; the clone keeps its constructor state.
												e.RegisterClone(source, clone);
								}
								
								/// <summary>
								/// Nothing is written to the stream, so Deserialize has nothing to
								/// read and must stay empty for as long as this does.
								/// </summary>
								public void Serialize(object value, SerializeWriter e)
								{
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
								}
				}

}
