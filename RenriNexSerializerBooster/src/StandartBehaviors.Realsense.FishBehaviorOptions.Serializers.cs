/*
 * Holds the fish version of the options pair, with the same shape as the player one.
 * FishBehaviorSharedOptions carries its InternalOptions as a reference, through CloneRef and
 * WriteRef/ReadRef. FishBehaviorInternalOptions carries one ResourceImage, SegmentImage, through
 * CloneUrl, WriteUrl and ReadUrl. For each class the header, Serialize and Deserialize describe
 * the same single member, so the write and the read stay in step.
 */
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsenseFishBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.FishBehaviorSharedOptions();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// The declared type is FishBehaviorInternalOptions,
																			// and the second class in this file serializes that
																			// type.
																			e.AddProperty("InternalOptions", "StandartBehaviors.Realsense.FishBehaviorInternalOptions", typeof(StandartBehaviors.Realsense.FishBehaviorInternalOptions), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.FishBehaviorSharedOptions result = new StandartBehaviors.Realsense.FishBehaviorSharedOptions();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.FishBehaviorSharedOptions orig = source as StandartBehaviors.Realsense.FishBehaviorSharedOptions;
												StandartBehaviors.Realsense.FishBehaviorSharedOptions clone = target as StandartBehaviors.Realsense.FishBehaviorSharedOptions;
												// A null or mismatched source or target ends the
												// method before RegisterClone.
												if (orig == null)
																return;
												if (clone == null)
																return;
												// The pair is registered before the InternalOptions
												// reference is cloned.
												e.RegisterClone(source, clone);
												clone.InternalOptions = e.CloneRef<StandartBehaviors.Realsense.FishBehaviorInternalOptions>(orig.InternalOptions);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.Realsense.FishBehaviorSharedOptions target = (StandartBehaviors.Realsense.FishBehaviorSharedOptions)value;
																											// The single reference written here is read back by
																											// the ReadRef in Deserialize.
																											e.WriteRef(target.InternalOptions);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.FishBehaviorSharedOptions target = (StandartBehaviors.Realsense.FishBehaviorSharedOptions)value;
																											target.InternalOptions = e.ReadRef<StandartBehaviors.Realsense.FishBehaviorInternalOptions>();
								}
				}
				
				/// <summary>
				/// Serializes FishBehaviorInternalOptions, the object held in the InternalOptions
				/// member of the class above; its only member is SegmentImage.
				/// </summary>
				public class ExtensionSerializerStandartBehaviorsRealsenseFishBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.FishBehaviorInternalOptions();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// This one image resource is the whole header for
																			// this type.
																			e.AddProperty("SegmentImage", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(ResourceImage), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.FishBehaviorInternalOptions result = new StandartBehaviors.Realsense.FishBehaviorInternalOptions();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.FishBehaviorInternalOptions orig = source as StandartBehaviors.Realsense.FishBehaviorInternalOptions;
												StandartBehaviors.Realsense.FishBehaviorInternalOptions clone = target as StandartBehaviors.Realsense.FishBehaviorInternalOptions;
												// The 'as' casts let a null or mismatched argument
												// return without registration or copying.
												if (orig == null)
																return;
												if (clone == null)
																return;
												e.RegisterClone(source, clone);
												// The image is cloned with CloneUrl rather than
												// CloneRef, the same choice as the WriteUrl/ReadUrl
												// pair below.
												clone.SegmentImage = e.CloneUrl<ResourceImage>(orig.SegmentImage);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.Realsense.FishBehaviorInternalOptions target = (StandartBehaviors.Realsense.FishBehaviorInternalOptions)value;
																											// The image is written through WriteUrl, so the read
																											// side must use ReadUrl<ResourceImage> to stay in
																											// step.
																											e.WriteUrl(target.SegmentImage);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.FishBehaviorInternalOptions target = (StandartBehaviors.Realsense.FishBehaviorInternalOptions)value;
																											// The direct cast above throws for a wrong type, and
																											// a null value fails before this assignment.
																											target.SegmentImage = e.ReadUrl<ResourceImage>();
								}
				}
}
