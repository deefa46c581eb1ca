/*
 * Holds two serializers that work as a pair. PlayerBehaviorSharedOptions has one member,
 * InternalOptions, which is handled as a reference: CloneRef when cloning, and WriteRef/ReadRef in
 * the stream. PlayerBehaviorInternalOptions, the type of that member, has a second serializer
 * here. That one carries a single ResourceImage, SegmentImage, through the Url variants (CloneUrl,
 * WriteUrl, ReadUrl) instead of the Ref ones. Cloning or writing a shared options object therefore
 * passes InternalOptions through the reference calls, and its image goes through the Url calls.
 */
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
				public class ExtensionSerializerStandartBehaviorsRealsensePlayerBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.PlayerBehaviorSharedOptions();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// The declared type is
																			// PlayerBehaviorInternalOptions, and the second
																			// class in this file serializes that type.
																			e.AddProperty("InternalOptions", "StandartBehaviors.Realsense.PlayerBehaviorInternalOptions", typeof(StandartBehaviors.Realsense.PlayerBehaviorInternalOptions), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.PlayerBehaviorSharedOptions result = new StandartBehaviors.Realsense.PlayerBehaviorSharedOptions();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.PlayerBehaviorSharedOptions orig = source as StandartBehaviors.Realsense.PlayerBehaviorSharedOptions;
												StandartBehaviors.Realsense.PlayerBehaviorSharedOptions clone = target as StandartBehaviors.Realsense.PlayerBehaviorSharedOptions;
												// The 'as' casts make a null or mismatched argument
												// a quiet no-op, and nothing is registered for it.
												if (orig == null)
																return;
												if (clone == null)
																return;
												// The pair is registered before InternalOptions is
												// cloned through CloneRef.
												e.RegisterClone(source, clone);
												clone.InternalOptions = e.CloneRef<StandartBehaviors.Realsense.PlayerBehaviorInternalOptions>(orig.InternalOptions);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.Realsense.PlayerBehaviorSharedOptions target = (StandartBehaviors.Realsense.PlayerBehaviorSharedOptions)value;
																											// InternalOptions is written as a reference, and
																											// Deserialize reads it back with ReadRef of the same
																											// type.
																											e.WriteRef(target.InternalOptions);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.PlayerBehaviorSharedOptions target = (StandartBehaviors.Realsense.PlayerBehaviorSharedOptions)value;
																											target.InternalOptions = e.ReadRef<StandartBehaviors.Realsense.PlayerBehaviorInternalOptions>();
								}
				}
				
				/// <summary>
				/// Serializes PlayerBehaviorInternalOptions, the object held in the InternalOptions
				/// member above; its only member is the SegmentImage resource.
				/// </summary>
				public class ExtensionSerializerStandartBehaviorsRealsensePlayerBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
				{
								public object Instanciate()
								{
												return new StandartBehaviors.Realsense.PlayerBehaviorInternalOptions();
								}
								
								public void SerializeHeader(SerializeHeaderArgs e)
								{
																			// SegmentImage is declared with the ResourceImage
																			// type, and the methods below handle it through the
																			// Url calls.
																			e.AddProperty("SegmentImage", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(ResourceImage), null);
								}
								
								public object Clone(object value, CloneArgs e)
								{
												if (value == null)
																return null;
												StandartBehaviors.Realsense.PlayerBehaviorInternalOptions result = new StandartBehaviors.Realsense.PlayerBehaviorInternalOptions();
												CloneMembers(value, result, e);
												return result;
								}
								
								public void CloneMembers(object source, object target, CloneArgs e)
								{
												StandartBehaviors.Realsense.PlayerBehaviorInternalOptions orig = source as StandartBehaviors.Realsense.PlayerBehaviorInternalOptions;
												StandartBehaviors.Realsense.PlayerBehaviorInternalOptions clone = target as StandartBehaviors.Realsense.PlayerBehaviorInternalOptions;
												// A null or wrongly typed source or target returns
												// before registration.
												if (orig == null)
																return;
												if (clone == null)
																return;
												e.RegisterClone(source, clone);
												// CloneUrl is used here in place of CloneRef,
												// matching the WriteUrl and ReadUrl pair in
												// Serialize and Deserialize.
												clone.SegmentImage = e.CloneUrl<ResourceImage>(orig.SegmentImage);
								}
								
								public void Serialize(object value, SerializeWriter e)
								{
												StandartBehaviors.Realsense.PlayerBehaviorInternalOptions target = (StandartBehaviors.Realsense.PlayerBehaviorInternalOptions)value;
																											// The image goes out through WriteUrl, so
																											// Deserialize has to use ReadUrl<ResourceImage>; a
																											// Ref read at this point would not match the stream.
																											e.WriteUrl(target.SegmentImage);
								}
								
								public void Deserialize(object value, SerializeReader e)
								{
												StandartBehaviors.Realsense.PlayerBehaviorInternalOptions target = (StandartBehaviors.Realsense.PlayerBehaviorInternalOptions)value;
																											// This is the only read, and it matches the single
																											// WriteUrl in Serialize.
																											target.SegmentImage = e.ReadUrl<ResourceImage>();
								}
				}
}
