/*
 * Maps the four scene lists of ScenesMap, PrefabScenes, GuiScenes, SplashScenes and GameScenes, to
 * named accessors through AddAccessor. Unlike the command accessors, these lambdas use ScenesMap
 * directly with no cast to a base type.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsScenesMap
		: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsScenesMap()
		{
			// The string[] cast checks the runtime array type, so an object[] holding only strings
			// is rejected with InvalidCastException, while a null value is stored as null.
			AddAccessor("PrefabScenes",
			            (object instance) => {
								return (instance as global::RenriNex.Objects.ScenesMap).PrefabScenes;
							},
			            (instance, value) => {
								(instance as global::RenriNex.Objects.ScenesMap).PrefabScenes = (string[])value;
							});
			AddAccessor("GuiScenes",
			            (object instance) => {
								return (instance as global::RenriNex.Objects.ScenesMap).GuiScenes;
							},
			            (instance, value) => {
								(instance as global::RenriNex.Objects.ScenesMap).GuiScenes = (string[])value;
							});
			AddAccessor("SplashScenes",
			            (object instance) => {
								return (instance as global::RenriNex.Objects.ScenesMap).SplashScenes;
							},
			            (instance, value) => {
								(instance as global::RenriNex.Objects.ScenesMap).SplashScenes = (string[])value;
							});
			AddAccessor("GameScenes",
			            (object instance) => {
								return (instance as global::RenriNex.Objects.ScenesMap).GameScenes;
							},
			            (instance, value) => {
								(instance as global::RenriNex.Objects.ScenesMap).GameScenes = (string[])value;
							});
		}
	}
}
