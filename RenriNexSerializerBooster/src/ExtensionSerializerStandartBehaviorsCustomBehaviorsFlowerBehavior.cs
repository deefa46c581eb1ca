/*
 * Describes FlowerBehavior to the serializer and cloner, which see a single boolean member,
 * Loaded. Clone makes a new instance and CloneMembers copies Loaded across by value after it
 * registers the pair. Serialize writes the flag and Deserialize reads it back onto an object that
 * the caller supplies.
 */
using System;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsCustomBehaviorsFlowerBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.CustomBehaviors.FlowerBehavior();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// Loaded is the only declared property, which
																			// matches the single Write in Serialize.
																			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.CustomBehaviors.FlowerBehavior result = new StandartBehaviors.CustomBehaviors.FlowerBehavior();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.CustomBehaviors.FlowerBehavior orig = source as StandartBehaviors.CustomBehaviors.FlowerBehavior;
												StandartBehaviors.CustomBehaviors.FlowerBehavior clone = target as StandartBehaviors.CustomBehaviors.FlowerBehavior;
												// With 'as', a null or mismatched source or target
												// leaves the method before RegisterClone, so nothing
												// is recorded for it.
												if (orig == null)
																return;
												if (clone == null)
																return;
												e.RegisterClone(source, clone);
												// A bool is a value type, so it is assigned
												// directly; no CloneRef is needed.
												clone.Loaded = orig.Loaded;
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												// Unlike CloneMembers, this cast is not checked, so
												// a wrong type throws and a null value fails when
												// Loaded is read.
												StandartBehaviors.CustomBehaviors.FlowerBehavior target = (StandartBehaviors.CustomBehaviors.FlowerBehavior)value;
																											e.Write(target.Loaded);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.CustomBehaviors.FlowerBehavior target = (StandartBehaviors.CustomBehaviors.FlowerBehavior)value;
																											// Read<bool> must match the Write of target.Loaded
																											// above; both sides carry exactly one boolean.
																											target.Loaded = e.Read<bool>();
								}
				}

}
