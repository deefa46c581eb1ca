/*
 * Describes the Realsense PlayerBehavior to the serializer and cloner, which see one boolean
 * member, Loaded. Clone makes a new instance and CloneMembers registers the pair and then copies
 * Loaded by value. Serialize writes the flag and Deserialize reads it back onto an object that the
 * caller passes in.
 */
using System;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsensePlayerBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.PlayerBehavior();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// Loaded is the only declared property, and it is
																			// the only value written.
																			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.PlayerBehavior result = new StandartBehaviors.Realsense.PlayerBehavior();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.PlayerBehavior orig = source as StandartBehaviors.Realsense.PlayerBehavior;
												StandartBehaviors.Realsense.PlayerBehavior clone = target as StandartBehaviors.Realsense.PlayerBehavior;
												// A null or mismatched source or target returns
												// before RegisterClone.
												if (orig == null)
																return;
												if (clone == null)
																return;
												e.RegisterClone(source, clone);
												// The bool is assigned directly; no CloneRef is
												// needed.
												clone.Loaded = orig.Loaded;
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												// The cast throws for any other type, and a null
												// value fails when Loaded is read.
												StandartBehaviors.Realsense.PlayerBehavior target = (StandartBehaviors.Realsense.PlayerBehavior)value;
																											e.Write(target.Loaded);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.PlayerBehavior target = (StandartBehaviors.Realsense.PlayerBehavior)value;
																											// One Read<bool> matches the single Write in
																											// Serialize.
																											target.Loaded = e.Read<bool>();
								}
				}

}
