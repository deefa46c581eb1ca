/*
 * Holds process-wide static instances of the script function groups, all created by Init from one
 * ScriptFacade. Until Init runs every field is null, and calling it again replaces each instance
 * with a new one tied to the new facade.
 */
using System.Runtime.CompilerServices;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using Animation = RenriNex.Objects.Models.ScriptGraphFunctions.Animation;
using Entity = RenriNex.Objects.Models.ScriptGraphFunctions.Entity;
using Music = RenriNex.Objects.Models.ScriptGraphFunctions.Music;
using Sound = RenriNex.Objects.Models.ScriptGraphFunctions.Sound;

namespace RenriNex.Objects.Models
{
	using Physics = RenriNex.Objects.Models.ScriptGraphFunctions.Physics;
	using Social = RenriNex.Objects.Models.ScriptGraphFunctions.Social;

	public class Scripts
	{
		public static ScriptFacade ScriptFacade;

		public static Animation Animation;
		public static Entity Entity;
		public static WidgetFunctions WidgetFunctions;
		/// <summary>
		/// Not System.Array, since System is not imported here.
		/// </summary>
		public static Array Array;
		public static Transform Transform;
		public static Physics Physics;
		public static Music Music;
		public static Sound Sound;
		public static Image Image;
		public static Social Social;
		public static Analytics Analytics;
		public static LocalVariables LocalVariables;
		public static Emitter Emitter;
		public static ScriptGraphFunctions.Script Script;
		public static Backend Backend;
		public static GuiObject GuiObject;
		public static QuestsScripting Quests;

		/// <summary>
		/// Only some groups receive the facade: Entity, Physics, Music, Sound, LocalVariables and
		/// Script through their constructors, Social through its ScriptFacade property; the others
		/// are built without it.
		/// </summary>
		public static void Init(ScriptFacade scriptFacade)
		{
			ScriptFacade = scriptFacade;
			Animation = new Animation();
			Entity = new Entity(scriptFacade);
			WidgetFunctions = new WidgetFunctions();
			Array = new Array();
			Transform = new Transform();
			Physics = new Physics(scriptFacade);
			Music = new Music(scriptFacade);
			Sound = new Sound(scriptFacade);
			Image = new Image();
			Social = new Social {ScriptFacade = scriptFacade};
			Analytics = new Analytics();
			LocalVariables = new LocalVariables(scriptFacade);
			Emitter = new Emitter();
			Script = new ScriptGraphFunctions.Script(scriptFacade);
			Backend = new Backend();
			GuiObject = new GuiObject();
			Quests = new QuestsScripting();
		}
	}
}
