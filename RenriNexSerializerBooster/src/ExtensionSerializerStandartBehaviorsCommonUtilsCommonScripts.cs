/*
 * Describes the CommonScripts behavior to the static serializer and cloner, which see two
 * reference members: DataPackage and ScriptFacade. SerializeHeader declares the members, Serialize
 * writes them as references, and Deserialize reads them back in the same order onto an existing
 * object. Clone creates a fresh instance and hands both objects to CloneMembers, which registers
 * the pair before it clones each reference.
 */
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.ScriptFunctions;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsCommonUtilsCommonScripts : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.CommonUtils.CommonScripts();
								}
								
								/// <summary>
								/// The properties are declared in the same order that Serialize
								/// writes them: DataPackage first, then ScriptFacade.
								/// </summary>
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			e.AddProperty("DataPackage", "RenriNex.Objects.Models.DataPackage", typeof(DataPackage), null);
																			e.AddProperty("ScriptFacade", "RenriNex.Objects.Models.ScriptFunctions.ScriptFacade", typeof(ScriptFacade), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												// A null value returns null before this line runs,
												// so an empty instance is never made for a missing
												// source.
												StandartBehaviors.CommonUtils.CommonScripts result = new StandartBehaviors.CommonUtils.CommonScripts();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.CommonUtils.CommonScripts orig = source as StandartBehaviors.CommonUtils.CommonScripts;
												StandartBehaviors.CommonUtils.CommonScripts clone = target as StandartBehaviors.CommonUtils.CommonScripts;
												// The casts use 'as', so a null or wrongly typed
												// source or target returns quietly without
												// registering or copying anything.
												if (orig == null)
																return;
												if (clone == null)
																return;
												// This registration comes before both CloneRef
												// calls, so it is already in place while they run;
												// keep it first if members are added.
												e.RegisterClone(source, clone);
												clone.DataPackage = e.CloneRef<DataPackage>(orig.DataPackage);
												clone.ScriptFacade = e.CloneRef<ScriptFacade>(orig.ScriptFacade);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.CommonUtils.CommonScripts target = (StandartBehaviors.CommonUtils.CommonScripts)value;
																											// DataPackage is written before ScriptFacade, and
																											// Deserialize must read them in that order; swapping
																											// only one side would put each value on the wrong
																											// member.
																											e.WriteRef(target.DataPackage);
																											e.WriteRef(target.ScriptFacade);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												// The direct cast throws InvalidCastException for a
												// wrong type, and a null value fails on the first
												// member access.
												StandartBehaviors.CommonUtils.CommonScripts target = (StandartBehaviors.CommonUtils.CommonScripts)value;
																											target.DataPackage = e.ReadRef<DataPackage>();
																											target.ScriptFacade = e.ReadRef<ScriptFacade>();
								}
				}

}
