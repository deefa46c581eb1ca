/*
 * Registers two accessors for PotionsSlotsInGameShared: SlotsNames, an array of strings, and
 * PathMeshResourcesContainer, a single string. Both pass through object-typed getter and setter
 * pairs.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of Gui_PotionsSlotsInGame.
	/// </summary>
	public class AccessorsPlatformerGuiPotionsSlotsInGameShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiPotionsSlotsInGameShared ()
		{
			AddAccessor ("SlotsNames", GetSlotsNames, SetSlotsNames);
			AddAccessor ("PathMeshResourcesContainer", GetPathMeshResourcesContainer, SetPathMeshResourcesContainer);
		}

		private object GetSlotsNames (object instance)
		{
			return (instance as PotionsSlotsInGameShared).SlotsNames;
		}

		/// <summary>
		/// The cast needs an actual string[]. A List&lt;string&gt;, or an object[] even if it holds
		/// only strings, throws InvalidCastException.
		/// </summary>
		private void SetSlotsNames (object instance, object value)
		{
			(instance as PotionsSlotsInGameShared).SlotsNames = (string[])value;
		}

		private object GetPathMeshResourcesContainer (object instance)
		{
			return (instance as PotionsSlotsInGameShared).PathMeshResourcesContainer;
		}

		private void SetPathMeshResourcesContainer (object instance, object value)
		{
			(instance as PotionsSlotsInGameShared).PathMeshResourcesContainer = (string)value;
		}
	}
}
