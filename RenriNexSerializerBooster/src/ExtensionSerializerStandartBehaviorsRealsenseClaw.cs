/*
 * Describes the Claw behavior to the serializer and cloner, which see five members: a list of
 * Mesh2D segments, two FingerData, a fixed joint and the _bindBody body. Every member is a
 * reference or a list of references, so cloning goes through CloneRef and CloneRefList, and the
 * stream goes through WriteRef/WriteRefList and ReadRef/ReadRefList. The FingerData objects have
 * their own serializer elsewhere in this document. The header, Serialize and Deserialize all keep
 * the same member order.
 */
using System.Collections.Generic;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsenseClaw : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.Claw();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// The declared type string names the generic list in
																			// full, alongside the matching typeof(List<Mesh2D>).
																			e.AddProperty("Segments", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.Mesh2D>", typeof(List<Mesh2D>), null);
																			e.AddProperty("Finger0", "StandartBehaviors.Realsense.FingerData", typeof(StandartBehaviors.Realsense.FingerData), null);
																			e.AddProperty("Finger1", "StandartBehaviors.Realsense.FingerData", typeof(StandartBehaviors.Realsense.FingerData), null);
																			e.AddProperty("Joint", "RenriNex.Physics.Portable.BranoniaFixedJoint", typeof(BranoniaFixedJoint), null);
																			// _bindBody is declared and handled just like the
																			// public members, so the serializer carries it too.
																			e.AddProperty("_bindBody", "RenriNex.Physics.Portable.BranoniaBody", typeof(BranoniaBody), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.Claw result = new StandartBehaviors.Realsense.Claw();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												// A null or wrongly typed argument ends the method
												// here, before registration or any member copy.
												StandartBehaviors.Realsense.Claw orig = source as StandartBehaviors.Realsense.Claw;
												StandartBehaviors.Realsense.Claw clone = target as StandartBehaviors.Realsense.Claw;
												if (orig == null)
																return;
												if (clone == null)
																return;
												// The pair is registered before the list and the
												// four references are cloned, so the registration is
												// already there while those calls run.
												e.RegisterClone(source, clone);
												// The list goes through CloneRefList rather than
												// CloneRef, so its Mesh2D entries are handled as
												// references one by one.
												clone.Segments = e.CloneRefList<Mesh2D>(orig.Segments);
												clone.Finger0 = e.CloneRef<StandartBehaviors.Realsense.FingerData>(orig.Finger0);
												clone.Finger1 = e.CloneRef<StandartBehaviors.Realsense.FingerData>(orig.Finger1);
												clone.Joint = e.CloneRef<BranoniaFixedJoint>(orig.Joint);
												clone._bindBody = e.CloneRef<BranoniaBody>(orig._bindBody);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.Realsense.Claw target = (StandartBehaviors.Realsense.Claw)value;
																											// The order of the writes is list, Finger0, Finger1,
																											// Joint, _bindBody; Deserialize reads them back in
																											// exactly this order.
																											e.WriteRefList(target.Segments);
																											e.WriteRef(target.Finger0);
																											e.WriteRef(target.Finger1);
																											e.WriteRef(target.Joint);
																											e.WriteRef(target._bindBody);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.Claw target = (StandartBehaviors.Realsense.Claw)value;
																											// ReadRefList<Mesh2D> pairs with WriteRefList above;
																											// reading it with ReadRef instead would put the
																											// stream out of step for every later member.
																											target.Segments = e.ReadRefList<Mesh2D>();
																											target.Finger0 = e.ReadRef<StandartBehaviors.Realsense.FingerData>();
																											target.Finger1 = e.ReadRef<StandartBehaviors.Realsense.FingerData>();
																											target.Joint = e.ReadRef<BranoniaFixedJoint>();
																											target._bindBody = e.ReadRef<BranoniaBody>();
								}
				}

}
