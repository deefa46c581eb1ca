using System.Collections.Generic;

using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities;
using RenriNex.Localization;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors;
using Ivan;
using TorneVio;
using OneDay;

namespace RenriNex.SerializerBooster
{
#if PLATFORMER
	public class BoosterPlatformerScriptingPlatformerTutorialScripts : BoosterType
	{
		public BoosterPlatformerScriptingPlatformerTutorialScripts()
		{
			// Every handler below casts its instance with "as" this type, so a target of any other
			// type arrives as null and the member call throws a NullReferenceException.
			SetType( typeof( Platformer.Scripting.PlatformerTutorialScripts ) );

			// Scripts look methods up by these string keys, so renaming a key breaks every script
			// that calls the old name even when the C# method keeps its name. The "WaitConrtol"
			// key must stay spelled as it is to match the member it forwards to.
			RegisterMethod("ClearBlurStack", ClearBlurStack );
			RegisterMethod("Highlight", Highlight );
			RegisterMethod("Finish", Finish );
			RegisterMethod("Js", Js );
			RegisterMethod("RunJs", RunJs );
			RegisterMethod("WaitCellSelection", WaitCellSelection );
			RegisterMethod("WaitConrtol", WaitConrtol );
			RegisterMethod("SetInputFilter", SetInputFilter );
			RegisterMethod("SetComboEnabled", SetComboEnabled );
			RegisterMethod("SetComboTimeScale", SetComboTimeScale );
			RegisterMethod("SetGameGuiVisible", SetGameGuiVisible );
			RegisterMethod("GiveLoot", GiveLoot );
			RegisterMethod("SetClimbAllowed", SetClimbAllowed );
			RegisterMethod("EquipPotion", EquipPotion );
			RegisterMethod("SetIntroLoot", SetIntroLoot );
			RegisterMethod("CleanIntroLoot", CleanIntroLoot );
		}

		/// <summary>
		/// Each handler takes the target instance and an argument array p and returns an object.
		/// Methods declared void return null here, so a caller cannot tell "no result" from a null
		/// result.
		/// </summary>
		private object ClearBlurStack(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).ClearBlurStack();
			return null;
		}
		
		/// <summary>
		/// Arguments are read by position: p[0] and p[1] are strings, p[2] is a bool and p[3] is a
		/// MessageLocation. A shorter array throws IndexOutOfRangeException, and a wrongly typed
		/// element throws InvalidCastException.
		/// </summary>
		private object Highlight(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).Highlight((string)p[0],(string)p[1],(bool)p[2],(Platformer.Gui.MessageLocation)p[3]);
			return null;
		}
		
		private object Finish(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).Finish();
			return null;
		}
		
		private object Js(object instance, object[] p)
		{
			// The result of Js is passed back boxed as object. This is one of the few tutorial
			// calls whose value reaches the script.
			return (instance as Platformer.Scripting.PlatformerTutorialScripts).Js((string)p[0]);
		}
		
		private object RunJs(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).RunJs((string)p[0]);
			return null;
		}
		
		private object WaitCellSelection(object instance, object[] p)
		{
			// The returned object is handed to the script engine unchanged. Whatever the script
			// runner expects from a wait, this wrapper does not inspect it.
			return (instance as Platformer.Scripting.PlatformerTutorialScripts).WaitCellSelection((string)p[0]);
		}
		
		private object WaitConrtol(object instance, object[] p)
		{
			return (instance as Platformer.Scripting.PlatformerTutorialScripts).WaitConrtol((string)p[0]);
		}
		
		private object SetInputFilter(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).SetInputFilter((Platformer.Players.InputFilter)p[0]);
			return null;
		}
		
		private object SetComboEnabled(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).SetComboEnabled((bool)p[0]);
			return null;
		}
		
		/// <summary>
		/// Unboxing needs a boxed float exactly. A number that reaches p[0] as a double or an int
		/// throws InvalidCastException and is not converted.
		/// </summary>
		private object SetComboTimeScale(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).SetComboTimeScale((float)p[0]);
			return null;
		}
		
		private object SetGameGuiVisible(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).SetGameGuiVisible((bool)p[0]);
			return null;
		}
		
		private object GiveLoot(object instance, object[] p)
		{
			// p[0] must be a string and p[1] a boxed bool. The result of GiveLoot is returned to
			// the caller.
			return (instance as Platformer.Scripting.PlatformerTutorialScripts).GiveLoot((string)p[0],(bool)p[1]);
		}
		
		private object SetClimbAllowed(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).SetClimbAllowed((bool)p[0]);
			return null;
		}
		
		private object EquipPotion(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).EquipPotion((string)p[0]);
			return null;
		}
		
		/// <summary>
		/// SetIntroLoot and CleanIntroLoot take no arguments, so p is never read and may be empty
		/// or null.
		/// </summary>
		private object SetIntroLoot(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).SetIntroLoot();
			return null;
		}
		
		private object CleanIntroLoot(object instance, object[] p)
		{
			(instance as Platformer.Scripting.PlatformerTutorialScripts).CleanIntroLoot();
			return null;
		}
		
	}
#endif
}


namespace RenriNex.SerializerBooster
{
#if WORLD_OF_LUNTIK
	public class BoosterWorldOfLuntikScriptingWorldOfLuntikScripts : BoosterType
	{
		public BoosterWorldOfLuntikScriptingWorldOfLuntikScripts()
		{
			// All handlers cast with "as" to WorldOfLuntikScripts. An instance of another type
			// becomes null, and the call then throws.
			SetType( typeof( WorldOfLuntik.Scripting.WorldOfLuntikScripts ) );

			// The keys are the names scripts call by, so they must stay in step with the script
			// text, not only with the C# members.
			RegisterMethod("GetTOD", GetTOD );
			RegisterMethod("SetAngle", SetAngle );
			RegisterMethod("StartSlashGame", StartSlashGame );
			RegisterMethod("RestartSlashGame", RestartSlashGame );
			RegisterMethod("GetMeshFillRate", GetMeshFillRate );
			RegisterMethod("ActivateVertexPaint", ActivateVertexPaint );
			RegisterMethod("UpdateScrollPane", UpdateScrollPane );
			RegisterMethod("CircularEntryStart", CircularEntryStart );
			RegisterMethod("FindClothesNextSet", FindClothesNextSet );
		}

		/// <summary>
		/// GetTOD takes no arguments, so p is ignored and may be null. Its result is returned
		/// boxed.
		/// </summary>
		private object GetTOD(object instance, object[] p)
		{
			return (instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).GetTOD();
		}
		
		private object SetAngle(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).SetAngle((float)p[0],(string)p[1]);
			return null;
		}
		
		private object StartSlashGame(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).StartSlashGame();
			return null;
		}
		
		private object RestartSlashGame(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).RestartSlashGame();
			return null;
		}
		
		private object GetMeshFillRate(object instance, object[] p)
		{
			// A null p[0] passes the reference cast and reaches GetMeshFillRate as null. Any other
			// non-MeshSpriteItem value throws InvalidCastException here.
			return (instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).GetMeshFillRate((RenriNex.Objects.Models.Entities.MeshSpriteItem)p[0]);
		}
		
		private object ActivateVertexPaint(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).ActivateVertexPaint((RenriNex.Objects.Models.Entities.MeshSpriteItem)p[0],(bool)p[1]);
			return null;
		}
		
		private object UpdateScrollPane(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).UpdateScrollPane((int)p[0]);
			return null;
		}
		
		private object CircularEntryStart(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).CircularEntryStart((RenriNex.Objects.Models.Entities.Dummy)p[0]);
			return null;
		}
		
		private object FindClothesNextSet(object instance, object[] p)
		{
			(instance as WorldOfLuntik.Scripting.WorldOfLuntikScripts).FindClothesNextSet((string)p[0],(bool)p[1]);
			return null;
		}
		
	}
#endif
}


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// This class maps serialized property names to typed getter and setter delegates for
	/// IfScriptCommand, so saving and loading can run without reflection. It registers IfTrue and
	/// IfFalse on top of the properties shared by all script commands.
	/// </summary>
	public class AccessorsRenriNexScriptIfScriptCommand : ReflectionAccessors
	{
		public AccessorsRenriNexScriptIfScriptCommand()
		{
			// The string keys are the property names the serializer uses to match data. Renaming
			// one without the other stops that property from loading.
			base.AddAccessor( "IfTrue", GetIfTrue, SetIfTrue );
			base.AddAccessor( "IfFalse", GetIfFalse, SetIfFalse );
			base.AddAccessor( "Id", GetId, SetId );
			base.AddAccessor( "Commands", GetCommands, SetCommands );
			base.AddAccessor( "DisplayName", GetDisplayName, SetDisplayName );
			base.AddAccessor( "IsExecuting", GetIsExecuting, SetIsExecuting );
			base.AddAccessor( "ScriptResult", GetScriptResult, SetScriptResult );
			base.AddAccessor( "Enabled", GetEnabled, SetEnabled );
			base.AddAccessor( "ScriptText", GetScriptText, SetScriptText );
		}

		private object GetIfTrue( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).IfTrue;
		}
		
		private void SetIfTrue( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).IfTrue = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetIfFalse( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).IfFalse;
		}
		
		private void SetIfFalse( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).IfFalse = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetId( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).Id;
		}
		
		private void SetId( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).Id = (string)value;
		}
		private object GetCommands( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).Commands;
		}
		
		private void SetCommands( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).Commands = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetDisplayName( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).DisplayName;
		}
		
		private void SetDisplayName( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).DisplayName = (string)value;
		}
		private object GetIsExecuting( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).IsExecuting;
		}
		
		private void SetIsExecuting( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).IsExecuting = (bool)value;
		}
		private object GetScriptResult( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).ScriptResult;
		}
		
		private void SetScriptResult( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
		}
		private object GetEnabled( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).Enabled;
		}
		
		private void SetEnabled( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).Enabled = (bool)value;
		}
		private object GetScriptText( object instance )
		{
			return (instance as RenriNex.Script.IfScriptCommand).ScriptText;
		}
		
		private void SetScriptText( object instance, object value )
		{
			(instance as RenriNex.Script.IfScriptCommand).ScriptText = (string)value;
		}
	}
}


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// These are the accessors for ReturnScriptCommand. It has only the base script-command
	/// properties, the same seven names and types as ScriptCommand.
	/// </summary>
	public class AccessorsRenriNexScriptReturnScriptCommand : ReflectionAccessors
	{
		public AccessorsRenriNexScriptReturnScriptCommand()
		{
			base.AddAccessor( "Id", GetId, SetId );
			base.AddAccessor( "Commands", GetCommands, SetCommands );
			base.AddAccessor( "DisplayName", GetDisplayName, SetDisplayName );
			base.AddAccessor( "IsExecuting", GetIsExecuting, SetIsExecuting );
			base.AddAccessor( "ScriptResult", GetScriptResult, SetScriptResult );
			base.AddAccessor( "Enabled", GetEnabled, SetEnabled );
			base.AddAccessor( "ScriptText", GetScriptText, SetScriptText );
		}

		private object GetId( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).Id;
		}
		
		private void SetId( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).Id = (string)value;
		}
		private object GetCommands( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).Commands;
		}
		
		private void SetCommands( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).Commands = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetDisplayName( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).DisplayName;
		}
		
		private void SetDisplayName( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).DisplayName = (string)value;
		}
		private object GetIsExecuting( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).IsExecuting;
		}
		
		private void SetIsExecuting( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).IsExecuting = (bool)value;
		}
		private object GetScriptResult( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).ScriptResult;
		}
		
		private void SetScriptResult( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
		}
		private object GetEnabled( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).Enabled;
		}
		
		private void SetEnabled( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).Enabled = (bool)value;
		}
		private object GetScriptText( object instance )
		{
			return (instance as RenriNex.Script.ReturnScriptCommand).ScriptText;
		}
		
		private void SetScriptText( object instance, object value )
		{
			(instance as RenriNex.Script.ReturnScriptCommand).ScriptText = (string)value;
		}
	}
}


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// These are the accessors for the base ScriptCommand. The list of names here is the set that
	/// every derived command's accessor class repeats.
	/// </summary>
	public class AccessorsRenriNexScriptScriptCommand : ReflectionAccessors
	{
		public AccessorsRenriNexScriptScriptCommand()
		{
			base.AddAccessor( "Id", GetId, SetId );
			base.AddAccessor( "Commands", GetCommands, SetCommands );
			base.AddAccessor( "DisplayName", GetDisplayName, SetDisplayName );
			base.AddAccessor( "IsExecuting", GetIsExecuting, SetIsExecuting );
			base.AddAccessor( "ScriptResult", GetScriptResult, SetScriptResult );
			base.AddAccessor( "Enabled", GetEnabled, SetEnabled );
			base.AddAccessor( "ScriptText", GetScriptText, SetScriptText );
		}

		private object GetId( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).Id;
		}
		
		private void SetId( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).Id = (string)value;
		}
		private object GetCommands( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).Commands;
		}
		
		private void SetCommands( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).Commands = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetDisplayName( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).DisplayName;
		}
		
		private void SetDisplayName( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).DisplayName = (string)value;
		}
		private object GetIsExecuting( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).IsExecuting;
		}
		
		private void SetIsExecuting( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).IsExecuting = (bool)value;
		}
		private object GetScriptResult( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).ScriptResult;
		}
		
		private void SetScriptResult( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
		}
		private object GetEnabled( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).Enabled;
		}
		
		private void SetEnabled( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).Enabled = (bool)value;
		}
		private object GetScriptText( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommand).ScriptText;
		}
		
		private void SetScriptText( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommand).ScriptText = (string)value;
		}
	}
}


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// ScriptCommands is given the "Childs" key in addition to the base properties. Its Commands
	/// property is itself of type ScriptCommands, so saved data can nest.
	/// </summary>
	public class AccessorsRenriNexScriptScriptCommands : ReflectionAccessors
	{
		public AccessorsRenriNexScriptScriptCommands()
		{
			// "Childs" is registered first, ahead of the shared properties, in the same order as
			// in the WhileScriptCommand class.
			base.AddAccessor( "Childs", GetChilds, SetChilds );
			base.AddAccessor( "Id", GetId, SetId );
			base.AddAccessor( "Commands", GetCommands, SetCommands );
			base.AddAccessor( "DisplayName", GetDisplayName, SetDisplayName );
			base.AddAccessor( "IsExecuting", GetIsExecuting, SetIsExecuting );
			base.AddAccessor( "ScriptResult", GetScriptResult, SetScriptResult );
			base.AddAccessor( "Enabled", GetEnabled, SetEnabled );
			base.AddAccessor( "ScriptText", GetScriptText, SetScriptText );
		}

		private object GetChilds( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).Childs;
		}
		
		private void SetChilds( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).Childs = (System.Collections.Generic.List<RenriNex.Script.ScriptCommand>)value;
		}
		private object GetId( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).Id;
		}
		
		private void SetId( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).Id = (string)value;
		}
		private object GetCommands( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).Commands;
		}
		
		private void SetCommands( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).Commands = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetDisplayName( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).DisplayName;
		}
		
		private void SetDisplayName( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).DisplayName = (string)value;
		}
		private object GetIsExecuting( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).IsExecuting;
		}
		
		private void SetIsExecuting( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).IsExecuting = (bool)value;
		}
		private object GetScriptResult( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).ScriptResult;
		}
		
		private void SetScriptResult( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
		}
		private object GetEnabled( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).Enabled;
		}
		
		private void SetEnabled( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).Enabled = (bool)value;
		}
		private object GetScriptText( object instance )
		{
			return (instance as RenriNex.Script.ScriptCommands).ScriptText;
		}
		
		private void SetScriptText( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptCommands).ScriptText = (string)value;
		}
	}
}


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// ScriptMachine exposes only its build, its graph schema and its root command list. It does
	/// not expose the per-command properties.
	/// </summary>
	public class AccessorsRenriNexScriptScriptMachine : ReflectionAccessors
	{
		public AccessorsRenriNexScriptScriptMachine()
		{
			base.AddAccessor( "FullBuild", GetFullBuild, SetFullBuild );
			base.AddAccessor( "GraphSchema", GetGraphSchema, SetGraphSchema );
			base.AddAccessor( "Commands", GetCommands, SetCommands );
		}

		private object GetFullBuild( object instance )
		{
			return (instance as RenriNex.Script.ScriptMachine).FullBuild;
		}
		
		private void SetFullBuild( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptMachine).FullBuild = (RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild)value;
		}
		private object GetGraphSchema( object instance )
		{
			return (instance as RenriNex.Script.ScriptMachine).GraphSchema;
		}
		
		private void SetGraphSchema( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptMachine).GraphSchema = (RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel)value;
		}
		private object GetCommands( object instance )
		{
			return (instance as RenriNex.Script.ScriptMachine).Commands;
		}
		
		private void SetCommands( object instance, object value )
		{
			(instance as RenriNex.Script.ScriptMachine).Commands = (RenriNex.Script.ScriptCommands)value;
		}
	}
}


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// WhileScriptCommand has the same accessor set as ScriptCommands, Childs included, with each
	/// getter and setter cast to WhileScriptCommand.
	/// </summary>
	public class AccessorsRenriNexScriptWhileScriptCommand : ReflectionAccessors
	{
		public AccessorsRenriNexScriptWhileScriptCommand()
		{
			base.AddAccessor( "Childs", GetChilds, SetChilds );
			base.AddAccessor( "Id", GetId, SetId );
			base.AddAccessor( "Commands", GetCommands, SetCommands );
			base.AddAccessor( "DisplayName", GetDisplayName, SetDisplayName );
			base.AddAccessor( "IsExecuting", GetIsExecuting, SetIsExecuting );
			base.AddAccessor( "ScriptResult", GetScriptResult, SetScriptResult );
			base.AddAccessor( "Enabled", GetEnabled, SetEnabled );
			base.AddAccessor( "ScriptText", GetScriptText, SetScriptText );
		}

		private object GetChilds( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).Childs;
		}
		
		private void SetChilds( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).Childs = (System.Collections.Generic.List<RenriNex.Script.ScriptCommand>)value;
		}
		private object GetId( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).Id;
		}
		
		private void SetId( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).Id = (string)value;
		}
		private object GetCommands( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).Commands;
		}
		
		private void SetCommands( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).Commands = (RenriNex.Script.ScriptCommands)value;
		}
		private object GetDisplayName( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).DisplayName;
		}
		
		private void SetDisplayName( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).DisplayName = (string)value;
		}
		private object GetIsExecuting( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).IsExecuting;
		}
		
		private void SetIsExecuting( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).IsExecuting = (bool)value;
		}
		private object GetScriptResult( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).ScriptResult;
		}
		
		private void SetScriptResult( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
		}
		private object GetEnabled( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).Enabled;
		}
		
		private void SetEnabled( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).Enabled = (bool)value;
		}
		private object GetScriptText( object instance )
		{
			return (instance as RenriNex.Script.WhileScriptCommand).ScriptText;
		}
		
		private void SetScriptText( object instance, object value )
		{
			(instance as RenriNex.Script.WhileScriptCommand).ScriptText = (string)value;
		}
	}
}
