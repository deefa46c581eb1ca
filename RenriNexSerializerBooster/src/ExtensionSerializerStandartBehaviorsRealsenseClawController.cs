/*
 * Describes ClawController to the serializer and cloner, which see one reference member, Joint, a
 * fixed joint. Clone creates an instance and CloneMembers registers the pair and then clones Joint
 * through CloneRef. Serialize writes the joint with WriteRef and Deserialize reads it back with
 * ReadRef onto an object the caller already holds.
 */
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsenseClawController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.ClawController();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// Joint is the only declared property; its header
																			// entry, its Write and its Read each appear once.
																			e.AddProperty("Joint", "RenriNex.Physics.Portable.BranoniaFixedJoint", typeof(BranoniaFixedJoint), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.ClawController result = new StandartBehaviors.Realsense.ClawController();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.ClawController orig = source as StandartBehaviors.Realsense.ClawController;
												StandartBehaviors.Realsense.ClawController clone = target as StandartBehaviors.Realsense.ClawController;
												// A null or non-ClawController source or target
												// returns without a call to RegisterClone.
												if (orig == null)
																return;
												if (clone == null)
																return;
												// The registration precedes the CloneRef call for
												// Joint.
												e.RegisterClone(source, clone);
												clone.Joint = e.CloneRef<BranoniaFixedJoint>(orig.Joint);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												// This unchecked cast throws for any other type; a
												// null value fails on the Joint access.
												StandartBehaviors.Realsense.ClawController target = (StandartBehaviors.Realsense.ClawController)value;
																											e.WriteRef(target.Joint);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.ClawController target = (StandartBehaviors.Realsense.ClawController)value;
																											target.Joint = e.ReadRef<BranoniaFixedJoint>();
								}
				}

}
