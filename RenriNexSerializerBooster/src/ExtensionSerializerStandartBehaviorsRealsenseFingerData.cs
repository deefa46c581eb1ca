/*
 * Describes FingerData, the object that Claw holds as Finger0 and Finger1, to the serializer and
 * cloner. It has three members: a Mesh2D, a fixed joint, and a float Length. The two reference
 * members go through CloneRef and WriteRef/ReadRef, while Length is copied by value and written
 * with Write/Read<float>. The header, Serialize and Deserialize all keep the order Mesh, Joint,
 * Length.
 */
using System;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsenseFingerData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.FingerData();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			e.AddProperty("Mesh", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(Mesh2D), null);
																			e.AddProperty("Joint", "RenriNex.Physics.Portable.BranoniaFixedJoint", typeof(BranoniaFixedJoint), null);
																			// The float member is declared as System.Single,
																			// which is the same type as C# float.
																			e.AddProperty("Length", "System.Single", typeof(float), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.FingerData result = new StandartBehaviors.Realsense.FingerData();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.FingerData orig = source as StandartBehaviors.Realsense.FingerData;
												StandartBehaviors.Realsense.FingerData clone = target as StandartBehaviors.Realsense.FingerData;
												// Returning early on a null or mismatched argument
												// also skips the registration below.
												if (orig == null)
																return;
												if (clone == null)
																return;
												// The pair is registered before Mesh and Joint are
												// cloned.
												e.RegisterClone(source, clone);
												clone.Mesh = e.CloneRef<Mesh2D>(orig.Mesh);
												clone.Joint = e.CloneRef<BranoniaFixedJoint>(orig.Joint);
												// Length is a float value, so plain assignment gives
												// the clone its own copy.
												clone.Length = orig.Length;
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.Realsense.FingerData target = (StandartBehaviors.Realsense.FingerData)value;
																											e.WriteRef(target.Mesh);
																											e.WriteRef(target.Joint);
																											// Length is written last, after the two references;
																											// Deserialize reads it last with Read<float>.
																											e.Write(target.Length);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.FingerData target = (StandartBehaviors.Realsense.FingerData)value;
																											target.Mesh = e.ReadRef<Mesh2D>();
																											target.Joint = e.ReadRef<BranoniaFixedJoint>();
																											// This must stay the last read so that it lines up
																											// with the trailing Write of Length in Serialize.
																											target.Length = e.Read<float>();
								}
				}

}
