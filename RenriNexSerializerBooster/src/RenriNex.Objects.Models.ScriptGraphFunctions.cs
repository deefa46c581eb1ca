/*
 * Adapts script-graph function classes to one calling shape. Each Booster class derives from
 * BoosterType, names its target type with SetType in its constructor, and pairs a string with a
 * wrapper for each exposed method through RegisterMethod. Every wrapper takes the receiver as
 * object and the arguments as an object array. It casts the receiver with as, casts or unboxes
 * each argument by position, calls the target, and returns the result as object, or null when the
 * target is void. No state is kept between calls, and DecomposeVector is the only wrapper that
 * writes back into the argument array.
 */
using System;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Exposes twenty Social methods, and every wrapper here returns the target's result.
	/// </summary>
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsSocial : BoosterType
	{
		public BoosterRenriNexObjectsModelsScriptGraphFunctionsSocial()
		{
			// Each string given to RegisterMethod is spelled exactly like the wrapper it is paired
			// with and the target method that wrapper calls, so a rename has to change all three
			// together.
			SetType (typeof(global::RenriNex.Objects.Models.ScriptGraphFunctions.Social));
			RegisterMethod ("GetSocialNetworkPostLastResult", GetSocialNetworkPostLastResult);
			RegisterMethod ("SocialNetworkPost", SocialNetworkPost);
			RegisterMethod ("GetSocialNetworkPostResourceLastResult", GetSocialNetworkPostResourceLastResult);
			RegisterMethod ("SocialNetworkPostResource", SocialNetworkPostResource);
			RegisterMethod ("SocialNetworkConnected", SocialNetworkConnected);
			RegisterMethod ("SocialNetworkLogout", SocialNetworkLogout);
			RegisterMethod ("SocialNetworkLogin", SocialNetworkLogin);
			RegisterMethod ("SocialNetworkJoinGroup", SocialNetworkJoinGroup);
			RegisterMethod ("VkLoadUser", VkLoadUser);
			RegisterMethod ("VkUserPhotoUrl", VkUserPhotoUrl);
			RegisterMethod ("VkUserFirstName", VkUserFirstName);
			RegisterMethod ("VkUserLastName", VkUserLastName);
			RegisterMethod ("VkCheckIsGroupJoined", VkCheckIsGroupJoined);
			RegisterMethod ("VkIsGroupJoined", VkIsGroupJoined);
			RegisterMethod ("VkCheckUserInstall", VkCheckUserInstall);
			RegisterMethod ("VkSendInvite", VkSendInvite);
			RegisterMethod ("VkSetUserLevel", VkSetUserLevel);
			RegisterMethod ("VkSetUserScore", VkSetUserScore);
			RegisterMethod ("VkSetUserCompleteMission", VkSetUserCompleteMission);
			RegisterMethod ("VkUserInstall", VkUserInstall);
		}



		object GetSocialNetworkPostLastResult (object instance, object[] p)
		{
			// The receiver is cast with as, so an object of any other type becomes null and the
			// call then throws NullReferenceException rather than InvalidCastException. The array
			// p is not read here, so it may be empty.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).GetSocialNetworkPostLastResult();
		}

		object SocialNetworkPost (object instance, object[] p)
		{
			// The method needs at least four elements in p, which map in order to the four string
			// parameters. A null element passes through as a null string, a non-string element
			// throws InvalidCastException, and elements past index 3 are ignored.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).SocialNetworkPost((System.String)p[0], (System.String)p[1], (System.String)p[2], (System.String)p[3]);
		}

		object GetSocialNetworkPostResourceLastResult (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).GetSocialNetworkPostResourceLastResult();
		}

		object SocialNetworkPostResource (object instance, object[] p)
		{
			// Takes the same four-string argument layout as SocialNetworkPost.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).SocialNetworkPostResource((System.String)p[0], (System.String)p[1], (System.String)p[2], (System.String)p[3]);
		}

		object SocialNetworkConnected (object instance, object[] p)
		{
			// Only p[0] is read, and it must be a string or null.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).SocialNetworkConnected((System.String)p[0]);
		}

		object SocialNetworkLogout (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).SocialNetworkLogout((System.String)p[0]);
		}

		object SocialNetworkLogin (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).SocialNetworkLogin((System.String)p[0]);
		}

		object SocialNetworkJoinGroup (object instance, object[] p)
		{
			// Reads two string arguments, p[0] and p[1], in that order.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).SocialNetworkJoinGroup((System.String)p[0], (System.String)p[1]);
		}

		object VkLoadUser (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkLoadUser();
		}

		object VkUserPhotoUrl (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkUserPhotoUrl();
		}

		object VkUserFirstName (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkUserFirstName();
		}

		object VkUserLastName (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkUserLastName();
		}

		object VkCheckIsGroupJoined (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkCheckIsGroupJoined((System.String)p[0]);
		}

		object VkIsGroupJoined (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkIsGroupJoined();
		}

		object VkCheckUserInstall (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkCheckUserInstall();
		}

		object VkSendInvite (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkSendInvite((System.String)p[0], (System.String)p[1]);
		}

		object VkSetUserLevel (object instance, object[] p)
		{
			// The cast (System.Int32)p[0] unboxes, so p[0] must hold a boxed int of exactly that
			// type. For example, (object)5 works, but (object)5L or (object)5f throws
			// InvalidCastException, and null throws NullReferenceException.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkSetUserLevel((System.Int32)p[0]);
		}

		object VkSetUserScore (object instance, object[] p)
		{
			// Follows the same exact boxed-int rule for p[0] as VkSetUserLevel.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkSetUserScore((System.Int32)p[0]);
		}

		object VkSetUserCompleteMission (object instance, object[] p)
		{
			// Follows the same exact boxed-int rule for p[0] as VkSetUserLevel.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkSetUserCompleteMission((System.Int32)p[0]);
		}

		object VkUserInstall (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Social).VkUserInstall();
		}

	}

	/// <summary>
	/// Exposes nine Sound methods. Play is the only wrapper here that returns the target's result,
	/// and the other eight call void targets and return null.
	/// </summary>
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsSound : BoosterType
	{
		public BoosterRenriNexObjectsModelsScriptGraphFunctionsSound()
		{
			SetType (typeof(global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound));
			RegisterMethod ("Play", Play);
			RegisterMethod ("Stop", Stop);
			RegisterMethod ("PlaySoundResource", PlaySoundResource);
			RegisterMethod ("StopSoundResource", StopSoundResource);
			RegisterMethod ("SetSoundEnabled", SetSoundEnabled);
			RegisterMethod ("SetMusicEnabled", SetMusicEnabled);
			RegisterMethod ("SetVoicesVolume", SetVoicesVolume);
			RegisterMethod ("SetSoundVolume", SetSoundVolume);
			RegisterMethod ("SetMusicVolume", SetMusicVolume);
		}



		object Play (object instance, object[] p)
		{
			// p[0] goes through a reference cast to SoundComponent, so a null element passes
			// through unchanged. p[1] is unboxed and must be a boxed bool.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).Play((global::RenriNex.Objects.Models.Components.SoundComponent)p[0], (System.Boolean)p[1]);
		}

		object Stop (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).Stop((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1]);
			// The target returns nothing, so null keeps the object-returning shape. A caller
			// cannot tell this null apart from a null produced by a non-void target.
			return null;
		}

		object PlaySoundResource (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).PlaySoundResource((System.String)p[0]);
			return null;
		}

		object StopSoundResource (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).StopSoundResource((System.String)p[0]);
			return null;
		}

		object SetSoundEnabled (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).SetSoundEnabled((System.Boolean)p[0]);
			// p[0] must be a boxed bool, and null here throws NullReferenceException during
			// unboxing.
			return null;
		}

		object SetMusicEnabled (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).SetMusicEnabled((System.Boolean)p[0]);
			return null;
		}

		object SetVoicesVolume (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).SetVoicesVolume((System.Single)p[0]);
			return null;
		}

		object SetSoundVolume (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).SetSoundVolume((System.Single)p[0]);
			return null;
		}

		object SetMusicVolume (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Sound).SetMusicVolume((System.Single)p[0]);
			return null;
		}

	}

	/// <summary>
	/// Exposes two String methods, and both wrappers return the target's result.
	/// </summary>
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsString : BoosterType
	{
		public BoosterRenriNexObjectsModelsScriptGraphFunctionsString()
		{
			SetType (typeof(global::RenriNex.Objects.Models.ScriptGraphFunctions.String));
			RegisterMethod ("Format", Format);
			RegisterMethod ("IsEmptyString", IsEmptyString);
		}



		object Format (object instance, object[] p)
		{
			// p[1] must be a string[] or null. An object[] whose items are all strings still fails
			// the cast, because array covariance lets a string[] be viewed as object[] but not the
			// other way round.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.String).Format((System.String)p[0], (System.String[])p[1]);
		}

		object IsEmptyString (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.String).IsEmptyString((System.String)p[0]);
		}

	}

	/// <summary>
	/// Exposes twenty-one Transform methods. SetInteractionsLock, SetAbsoluteZPosition and
	/// DecomposeVector return null, and the rest return the target's result.
	/// </summary>
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsTransform : BoosterType
	{
		public BoosterRenriNexObjectsModelsScriptGraphFunctionsTransform()
		{
			SetType (typeof(global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform));
			RegisterMethod ("AnimateEntityPosition", AnimateEntityPosition);
			RegisterMethod ("SetInteractionsLock", SetInteractionsLock);
			RegisterMethod ("SetPosition", SetPosition);
			RegisterMethod ("MoveEntity", MoveEntity);
			RegisterMethod ("SetPositionEx", SetPositionEx);
			RegisterMethod ("GetAbsolutePosition", GetAbsolutePosition);
			RegisterMethod ("SetAbsolutePosition", SetAbsolutePosition);
			RegisterMethod ("SetAbsoluteZPosition", SetAbsoluteZPosition);
			RegisterMethod ("SetPosition2D", SetPosition2D);
			RegisterMethod ("SetScale", SetScale);
			RegisterMethod ("SetScale2D", SetScale2D);
			RegisterMethod ("SetRotation", SetRotation);
			RegisterMethod ("GetRotation", GetRotation);
			RegisterMethod ("GetPosition", GetPosition);
			RegisterMethod ("GetScale", GetScale);
			RegisterMethod ("GetVectorX", GetVectorX);
			RegisterMethod ("GetVectorY", GetVectorY);
			RegisterMethod ("GetVectorZ", GetVectorZ);
			RegisterMethod ("CreateVector", CreateVector);
			RegisterMethod ("CreateColor", CreateColor);
			RegisterMethod ("DecomposeVector", DecomposeVector);
		}



		object AnimateEntityPosition (object instance, object[] p)
		{
			// Takes four arguments in order: a VisualObject, a Vector, a boxed float, and a second
			// Vector.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).AnimateEntityPosition((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (global::RenriNex.Mathematics.Vector)p[1], (System.Single)p[2], (global::RenriNex.Mathematics.Vector)p[3]);
		}

		object SetInteractionsLock (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetInteractionsLock((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Boolean)p[1]);
			// The target is void, so null is returned. p[1] must be a boxed bool.
			return null;
		}

		object SetPosition (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetPosition((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (global::RenriNex.Mathematics.Vector)p[1], (System.Single)p[2]);
		}

		object MoveEntity (object instance, object[] p)
		{
			// Takes a VisualObject in p[0] and four boxed floats in p[1] to p[4]. Arguments are
			// evaluated left to right, so a shorter array throws IndexOutOfRangeException before
			// the target runs.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).MoveEntity((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3], (System.Single)p[4]);
		}

		object SetPositionEx (object instance, object[] p)
		{
			// Has the same five-argument layout as MoveEntity.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetPositionEx((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3], (System.Single)p[4]);
		}

		object GetAbsolutePosition (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetAbsolutePosition((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}

		object SetAbsolutePosition (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetAbsolutePosition((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (global::RenriNex.Mathematics.Vector)p[1], (System.Single)p[2]);
		}

		object SetAbsoluteZPosition (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetAbsoluteZPosition((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1]);
			// The target is void, so null is returned after the VisualObject in p[0] and the boxed
			// float in p[1] are passed on.
			return null;
		}

		object SetPosition2D (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetPosition2D((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3]);
		}

		object SetScale (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetScale((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (global::RenriNex.Mathematics.Vector)p[1], (System.Single)p[2]);
		}

		object SetScale2D (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetScale2D((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3]);
		}

		object SetRotation (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).SetRotation((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (System.Single)p[1], (System.Single)p[2]);
		}

		object GetRotation (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetRotation((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}

		object GetPosition (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetPosition((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}

		object GetScale (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetScale((global::RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}

		object GetVectorX (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetVectorX((global::RenriNex.Mathematics.Vector)p[0]);
		}

		object GetVectorY (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetVectorY((global::RenriNex.Mathematics.Vector)p[0]);
		}

		object GetVectorZ (object instance, object[] p)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).GetVectorZ((global::RenriNex.Mathematics.Vector)p[0]);
		}

		object CreateVector (object instance, object[] p)
		{
			// p[0] to p[2] must all be boxed floats, and a boxed int such as (object)1 throws
			// InvalidCastException.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).CreateVector((System.Single)p[0], (System.Single)p[1], (System.Single)p[2]);
		}

		object CreateColor (object instance, object[] p)
		{
			// The only argument is a string, and what it may contain is left to the target.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).CreateColor((System.String)p[0]);
		}

		object DecomposeVector (object instance, object[] p)
		{
			// Locals are needed because an out argument must be a variable of exactly the
			// parameter type, while the elements of p are typed object.
			System.Single e;
			System.Single x;
			System.Single y;
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.Transform).DecomposeVector((global::RenriNex.Mathematics.Vector)p[0], out e, out x, out y);
			// Results are written back by position, e to p[1], x to p[2] and y to p[3], with each
			// value boxed as a float. The caller must pass at least four elements and read those
			// slots after the call. Values already in them are overwritten without being read, and
			// if the target throws, none of them changes.
			p[1] = e;
			p[2] = x;
			p[3] = y;
			// The target is void, so its results travel only through p.
			return null;
		}

	}

	/// <summary>
	/// Exposes four widget methods. SetSize returns the target's result, and the other three return
	/// null.
	/// </summary>
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsWidgetFunctions : BoosterType
	{
		public BoosterRenriNexObjectsModelsScriptGraphFunctionsWidgetFunctions()
		{
			SetType (typeof(global::RenriNex.Objects.Models.ScriptGraphFunctions.WidgetFunctions));
			RegisterMethod ("SetSize", SetSize);
			RegisterMethod ("SetUIText", SetUIText);
			RegisterMethod ("SetUILabelSymbolColor", SetUILabelSymbolColor);
			RegisterMethod ("ResetSymbolColors", ResetSymbolColors);
		}



		object SetSize (object instance, object[] p)
		{
			// p[0] must be a Widget or null, and p[1] to p[3] must be boxed floats.
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.WidgetFunctions).SetSize((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.Widget)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3]);
		}

		object SetUIText (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.WidgetFunctions).SetUIText((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.ITextContainer)p[0], (System.String)p[1]);
			// p[0] goes through a cast to the ITextContainer interface, so any object implementing
			// it is accepted.
			return null;
		}

		object SetUILabelSymbolColor (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.WidgetFunctions).SetUILabelSymbolColor((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)p[0], (System.Int32)p[1], (global::RenriNex.Mathematics.Vector)p[2]);
			// p[1] must be a boxed int, and p[2] must be a Vector.
			return null;
		}

		object ResetSymbolColors (object instance, object[] p)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.WidgetFunctions).ResetSymbolColors((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)p[0]);
			// Only p[0], a UILabel, is read.
			return null;
		}

	}

}
