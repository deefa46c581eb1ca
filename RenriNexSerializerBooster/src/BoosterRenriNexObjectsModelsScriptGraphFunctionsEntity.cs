/*
 * Lets callers invoke methods of RenriNex.Objects.Models.ScriptGraphFunctions.Entity by string
 * name, with an untyped instance and a positional argument array. The constructor names the target
 * type with SetType and then pairs each name with a wrapper of type Func<object, object[],
 * object>. Each wrapper converts the instance with `as`, casts or unboxes the array slots in the
 * order of the Entity method's parameters, makes the call, and returns the Entity result as
 * object, or null when the call's result is not forwarded. GetBounds is the exception for output:
 * it returns null and writes its four out values back into slots 1 to 4 of the caller's array.
 */
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The class declares no fields. The only setup is the SetType call and the RegisterMethod
	/// calls in the constructor, so an instance is ready as soon as construction returns.
	/// </summary>
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsEntity : RenriNex.SerializerBooster.BoosterType
	{
		/// <summary>
		/// Each delegate gets the target object as its first argument and the argument array as its
		/// second. Whatever the delegate returns is what the caller of the registered name
		/// receives.
		/// </summary>
		public BoosterRenriNexObjectsModelsScriptGraphFunctionsEntity()
		{
			// The Entity type named here is the same type that every wrapper below converts
			// `instance` to.
			SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Entity));
			
			// Every key string here is spelled the same as the wrapper it binds and the Entity
			// method that wrapper calls. If an Entity method is renamed, this string must change
			// too, or callers will keep using the old key.
			RegisterMethod("SetVisible", new System.Func<object, object[], object>(SetVisible));
			RegisterMethod("GetEnabled", new System.Func<object, object[], object>(GetEnabled));
			RegisterMethod("SetEnabled", new System.Func<object, object[], object>(SetEnabled));
			RegisterMethod("SetText", new System.Func<object, object[], object>(SetText));
			RegisterMethod("ApplyText", new System.Func<object, object[], object>(ApplyText));
			RegisterMethod("GetComponentText", new System.Func<object, object[], object>(GetComponentText));
			RegisterMethod("SetHighlighted", new System.Func<object, object[], object>(SetHighlighted));
			RegisterMethod("GetOpacity", new System.Func<object, object[], object>(GetOpacity));
			RegisterMethod("GetColor", new System.Func<object, object[], object>(GetColor));
			RegisterMethod("GetPrefabName", new System.Func<object, object[], object>(GetPrefabName));
			RegisterMethod("BindScript", new System.Func<object, object[], object>(BindScript));
			RegisterMethod("BindBehaviorScript", new System.Func<object, object[], object>(BindBehaviorScript));
			RegisterMethod("GetObjectsByLayerName", new System.Func<object, object[], object>(GetObjectsByLayerName));
			RegisterMethod("SetLayerVisibility", new System.Func<object, object[], object>(SetLayerVisibility));
			RegisterMethod("IsVisible", new System.Func<object, object[], object>(IsVisible));
			RegisterMethod("AreCollided", new System.Func<object, object[], object>(AreCollided));
			RegisterMethod("Contains", new System.Func<object, object[], object>(Contains));
			RegisterMethod("SetScrollerPages", new System.Func<object, object[], object>(SetScrollerPages));
			RegisterMethod("SetScrollerPageIndex", new System.Func<object, object[], object>(SetScrollerPageIndex));
			RegisterMethod("GetScrollerPagesCount", new System.Func<object, object[], object>(GetScrollerPagesCount));
			RegisterMethod("GetScrollerPageIndex", new System.Func<object, object[], object>(GetScrollerPageIndex));
			RegisterMethod("AddTags", new System.Func<object, object[], object>(AddTags));
			RegisterMethod("FindByTags", new System.Func<object, object[], object>(FindByTags));
			RegisterMethod("FindByTagsWithSceneFilter", new System.Func<object, object[], object>(FindByTagsWithSceneFilter));
			RegisterMethod("RemoveTags", new System.Func<object, object[], object>(RemoveTags));
			RegisterMethod("SetEnabledComponent", new System.Func<object, object[], object>(SetEnabledComponent));
			RegisterMethod("SetFocusGroup", new System.Func<object, object[], object>(SetFocusGroup));
			RegisterMethod("SetFocus", new System.Func<object, object[], object>(SetFocus));
			RegisterMethod("IsFocused", new System.Func<object, object[], object>(IsFocused));
			RegisterMethod("Invalidate", new System.Func<object, object[], object>(Invalidate));
			RegisterMethod("SetTimerInterval", new System.Func<object, object[], object>(SetTimerInterval));
			RegisterMethod("GetTimerInterval", new System.Func<object, object[], object>(GetTimerInterval));
			RegisterMethod("SetCameraTargets", new System.Func<object, object[], object>(SetCameraTargets));
			RegisterMethod("SetRenderTargetFilter", new System.Func<object, object[], object>(SetRenderTargetFilter));
			RegisterMethod("SetFrontCamera", new System.Func<object, object[], object>(SetFrontCamera));
			RegisterMethod("SetCanvasMask", new System.Func<object, object[], object>(SetCanvasMask));
			RegisterMethod("SwapCamera", new System.Func<object, object[], object>(SwapCamera));
			RegisterMethod("StartPreview", new System.Func<object, object[], object>(StartPreview));
			RegisterMethod("StopPreview", new System.Func<object, object[], object>(StopPreview));
			RegisterMethod("MakePhoto", new System.Func<object, object[], object>(MakePhoto));
			RegisterMethod("Delete", new System.Func<object, object[], object>(Delete));
			RegisterMethod("SetDragLimits", new System.Func<object, object[], object>(SetDragLimits));
			RegisterMethod("GetBounds", new System.Func<object, object[], object>(GetBounds));
			RegisterMethod("Clone", new System.Func<object, object[], object>(Clone));
			RegisterMethod("Talk", new System.Func<object, object[], object>(Talk));
			RegisterMethod("SetParent", new System.Func<object, object[], object>(SetParent));
			RegisterMethod("GetFromComponent", new System.Func<object, object[], object>(GetFromComponent));
			RegisterMethod("GetComponentName", new System.Func<object, object[], object>(GetComponentName));
			RegisterMethod("GetParent", new System.Func<object, object[], object>(GetParent));
			RegisterMethod("SetInteractive", new System.Func<object, object[], object>(SetInteractive));
			RegisterMethod("SetPathThrough", new System.Func<object, object[], object>(SetPathThrough));
			RegisterMethod("SetEnableBehavior", new System.Func<object, object[], object>(SetEnableBehavior));
			RegisterMethod("SetEnableDragRotation", new System.Func<object, object[], object>(SetEnableDragRotation));
			RegisterMethod("SetEnableDragScale", new System.Func<object, object[], object>(SetEnableDragScale));
			RegisterMethod("SetSkeletonSkin", new System.Func<object, object[], object>(SetSkeletonSkin));
			RegisterMethod("SetDraggable", new System.Func<object, object[], object>(SetDraggable));
			RegisterMethod("SetFlipX", new System.Func<object, object[], object>(SetFlipX));
			RegisterMethod("SetControllersEnabled", new System.Func<object, object[], object>(SetControllersEnabled));
			RegisterMethod("GetVariable", new System.Func<object, object[], object>(GetVariable));
			RegisterMethod("SetVariable", new System.Func<object, object[], object>(SetVariable));
			RegisterMethod("FindComponent", new System.Func<object, object[], object>(FindComponent));
			RegisterMethod("FindObject", new System.Func<object, object[], object>(FindObject));
			RegisterMethod("FindObjectByPath", new System.Func<object, object[], object>(FindObjectByPath));
			RegisterMethod("GetName", new System.Func<object, object[], object>(GetName));
			RegisterMethod("SetName", new System.Func<object, object[], object>(SetName));
			RegisterMethod("Exists", new System.Func<object, object[], object>(Exists));
			RegisterMethod("GetComponentsCount", new System.Func<object, object[], object>(GetComponentsCount));
			RegisterMethod("GetChild", new System.Func<object, object[], object>(GetChild));
			RegisterMethod("GetChilds", new System.Func<object, object[], object>(GetChilds));
			RegisterMethod("StopTalk", new System.Func<object, object[], object>(StopTalk));
			RegisterMethod("GetGroundLeftDirection", new System.Func<object, object[], object>(GetGroundLeftDirection));
			RegisterMethod("GetGroundRightDirection", new System.Func<object, object[], object>(GetGroundRightDirection));
			RegisterMethod("GetGroundNormal", new System.Func<object, object[], object>(GetGroundNormal));
			RegisterMethod("IsPlayingAnimation", new System.Func<object, object[], object>(IsPlayingAnimation));
			RegisterMethod("SetOpacity", new System.Func<object, object[], object>(SetOpacity));
			RegisterMethod("SetBrushColor", new System.Func<object, object[], object>(SetBrushColor));
			RegisterMethod("SetBrushAlpha", new System.Func<object, object[], object>(SetBrushAlpha));
			RegisterMethod("SetBrushScale", new System.Func<object, object[], object>(SetBrushScale));
			RegisterMethod("SetBrushMix", new System.Func<object, object[], object>(SetBrushMix));
			RegisterMethod("SetBrushTimeout", new System.Func<object, object[], object>(SetBrushTimeout));
			RegisterMethod("SetBrushRandomAngle", new System.Func<object, object[], object>(SetBrushRandomAngle));
			RegisterMethod("GetImage", new System.Func<object, object[], object>(GetImage));
			RegisterMethod("SetBrushImage", new System.Func<object, object[], object>(SetBrushImage));
			RegisterMethod("SetColor", new System.Func<object, object[], object>(SetColor));
			RegisterMethod("AddDragReceiver", new System.Func<object, object[], object>(AddDragReceiver));
			RegisterMethod("RemoveDragReceiver", new System.Func<object, object[], object>(RemoveDragReceiver));
		}
		
		/// <summary>
		/// This is the pattern for the void wrappers. p[0] is cast to VisualObject, p[1] is unboxed
		/// to bool, and null is returned. With p = {obj, true} it calls SetVisible(obj, true). A
		/// boxed int such as 1 in p[1] throws InvalidCastException, and null in p[1] throws
		/// NullReferenceException on unboxing. If `instance` is not an Entity, `as` yields null and
		/// the call throws NullReferenceException.
		/// </summary>
		object SetVisible(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetVisible((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		/// <summary>
		/// Getters return the Entity result directly. A value-type result is boxed to object on the
		/// way back.
		/// </summary>
		object GetEnabled(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetEnabled((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object SetEnabled(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetEnabled((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		/// <summary>
		/// p[0] must be a TextItem, which is narrower than VisualObject. An object of another class
		/// in that slot throws InvalidCastException, while null passes straight through to
		/// Entity.SetText.
		/// </summary>
		object SetText(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetText((RenriNex.Objects.Models.Entities.TextItem)p[0], (string)p[1]);
			return null;
		}
		
		/// <summary>
		/// Only p[0] is read, so any extra array elements are ignored.
		/// </summary>
		object ApplyText(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).ApplyText((RenriNex.Objects.Models.Components.TextComponent)p[0]);
			return null;
		}
		
		object GetComponentText(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetComponentText((RenriNex.Objects.Models.Components.TextComponent)p[0]);
		}
		
		object SetHighlighted(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetHighlighted((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		object GetOpacity(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetOpacity((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object GetColor(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetColor((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object GetPrefabName(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetPrefabName((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object BindScript(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).BindScript((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1], (string)p[2]);
			return null;
		}
		
		object BindBehaviorScript(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).BindBehaviorScript((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1], (string)p[2]);
			return null;
		}
		
		/// <summary>
		/// The explicit cast succeeds only if the object Entity returns is a List&lt;object&gt; or
		/// null. Any other list type throws InvalidCastException here, before the caller sees
		/// anything.
		/// </summary>
		object GetObjectsByLayerName(object instance, object[] p)
		{
			return ((System.Collections.Generic.List<object>)(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).GetObjectsByLayerName((string)p[0]));
		}
		
		object SetLayerVisibility(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetLayerVisibility((string)p[0], (bool)p[1]);
			return null;
		}
		
		object IsVisible(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).IsVisible((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		/// <summary>
		/// The two objects are passed in array order, so p[0] and p[1] map to the first and second
		/// Entity parameters unchanged.
		/// </summary>
		object AreCollided(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).AreCollided((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (RenriNex.Objects.Models.Abstracts.VisualObject)p[1]);
		}
		
		object Contains(object instance, object[] p)
		{
			// p[1] must hold a RenriNex.Mathematics.Vector, which is cast with no conversion from
			// other shapes.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).Contains((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (RenriNex.Mathematics.Vector)p[1]);
		}
		
		/// <summary>
		/// p[1] must be exactly List&lt;object&gt;. Generic lists are invariant, so a
		/// List&lt;VisualObject&gt; in that slot throws InvalidCastException even if every item
		/// would fit.
		/// </summary>
		object SetScrollerPages(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetScrollerPages((RenriNex.Objects.Models.Entities.CustomObjects.Scroller)p[0], (System.Collections.Generic.List<object>)p[1]);
			return null;
		}
		
		/// <summary>
		/// The page index is unboxed as int. p[1] = 2 works, but p[1] = 2L or a boxed short throws
		/// InvalidCastException, because unboxing requires the exact boxed type.
		/// </summary>
		object SetScrollerPageIndex(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetScrollerPageIndex((RenriNex.Objects.Models.Entities.CustomObjects.Scroller)p[0], (int)p[1]);
			return null;
		}
		
		object GetScrollerPagesCount(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetScrollerPagesCount((RenriNex.Objects.Models.Entities.CustomObjects.Scroller)p[0]);
		}
		
		object GetScrollerPageIndex(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetScrollerPageIndex((RenriNex.Objects.Models.Entities.CustomObjects.Scroller)p[0]);
		}
		
		/// <summary>
		/// The tags must arrive as a real string[]. An object[] holding only strings, such as new
		/// object[] { "a" }, is not a string[] and throws InvalidCastException, while new string[]
		/// { "a" } works.
		/// </summary>
		object AddTags(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).AddTags((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string[])p[1]);
			return null;
		}
		
		object FindByTags(object instance, object[] p)
		{
			// Here the tag array is p[0], not p[1], because FindByTags takes no target object. The
			// result goes through the same List<object> cast as GetObjectsByLayerName.
			return ((System.Collections.Generic.List<object>)(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).FindByTags((string[])p[0]));
		}
		
		object FindByTagsWithSceneFilter(object instance, object[] p)
		{
			// The scene filter comes first and the tags second. Both the argument casts and the
			// List<object> result cast must succeed.
			return ((System.Collections.Generic.List<object>)(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).FindByTagsWithSceneFilter((RenriNex.Objects.Models.Scenes.ScenesFilter)p[0], (string[])p[1]));
		}
		
		object RemoveTags(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).RemoveTags((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string[])p[1]);
			return null;
		}
		
		/// <summary>
		/// p[0] is cast to the RenriNex.Core.IEnable interface rather than a class, so any object
		/// implementing it is accepted.
		/// </summary>
		object SetEnabledComponent(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetEnabledComponent((RenriNex.Core.IEnable)p[0], (bool)p[1]);
			return null;
		}
		
		/// <summary>
		/// The focus group list is the only argument and, as with SetScrollerPages, must be exactly
		/// a List&lt;object&gt;.
		/// </summary>
		object SetFocusGroup(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetFocusGroup((System.Collections.Generic.List<object>)p[0]);
			return null;
		}
		
		object SetFocus(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetFocus((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
			return null;
		}
		
		object IsFocused(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).IsFocused((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object Invalidate(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).Invalidate((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
			return null;
		}
		
		/// <summary>
		/// The interval is unboxed as float. A double such as 0.5 throws InvalidCastException, so
		/// callers must box 0.5f.
		/// </summary>
		object SetTimerInterval(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetTimerInterval((RenriNex.Objects.Models.Timer)p[0], (float)p[1]);
			return null;
		}
		
		object GetTimerInterval(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetTimerInterval((RenriNex.Objects.Models.Timer)p[0]);
		}
		
		/// <summary>
		/// p[1] must be a List&lt;object&gt;, under the same exact-type rule as the other list
		/// arguments.
		/// </summary>
		object SetCameraTargets(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetCameraTargets((RenriNex.Objects.Models.Entities.Camera)p[0], (System.Collections.Generic.List<object>)p[1]);
			return null;
		}
		
		object SetRenderTargetFilter(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetRenderTargetFilter((RenriNex.Objects.Models.Entities.Camera)p[0], (System.Collections.Generic.List<object>)p[1]);
			return null;
		}
		
		/// <summary>
		/// p[0] must be a DeviceCameraPreview. The preview wrappers that follow (SwapCamera,
		/// StartPreview, StopPreview and MakePhoto) use the same slot and type.
		/// </summary>
		object SetFrontCamera(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetFrontCamera((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)p[0], (bool)p[1]);
			return null;
		}
		
		object SetCanvasMask(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetCanvasMask((RenriNex.Objects.Models.Components.SpriteImage)p[0]);
			return null;
		}
		
		object SwapCamera(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SwapCamera((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)p[0]);
			return null;
		}
		
		object StartPreview(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).StartPreview((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)p[0]);
			return null;
		}
		
		object StopPreview(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).StopPreview((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)p[0]);
			return null;
		}
		
		/// <summary>
		/// Unlike the other preview wrappers, this one forwards the Entity result to the caller.
		/// </summary>
		object MakePhoto(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).MakePhoto((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)p[0]);
		}
		
		object Delete(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).Delete((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
			return null;
		}
		
		/// <summary>
		/// The four floats in p[1] to p[4] are passed to SetDragLimits in array order. Each must be
		/// boxed as float, or unboxing throws InvalidCastException.
		/// </summary>
		object SetDragLimits(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetDragLimits((RenriNex.Objects.Models.Abstracts.VisualControl)p[0], (float)p[1], (float)p[2], (float)p[3], (float)p[4]);
			return null;
		}
		
		/// <summary>
		/// This is the only wrapper that writes into the argument array. The caller supplies p with
		/// at least five slots, holding the object in p[0]. After the call, p[1] to p[4] contain
		/// the four bounds as boxed floats, and the return value is null.
		/// </summary>
		object GetBounds(object instance, object[] p)
		{
			// Locals are needed because an out float parameter cannot bind to an element of an
			// object[] array. Entity fills these four, and they are copied into the array
			// afterwards.
			float f1;
			float f2;
			float f3;
			float f4;
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).GetBounds((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], out f1, out f2, out f3, out f4);
			// Any values the caller placed in p[1] to p[4] are overwritten. An array shorter than
			// five elements throws IndexOutOfRangeException here, after Entity.GetBounds has
			// already run.
			p[1] = f1;
			p[2] = f2;
			p[3] = f3;
			p[4] = f4;
			// Callers must read the bounds from the array they passed, not from the return value.
			return null;
		}
		
		object Clone(object instance, object[] p)
		{
			// p[1] is unboxed as bool and passed as Clone's second parameter. The cloned result is
			// returned to the caller.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).Clone((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
		}
		
		object Talk(object instance, object[] p)
		{
			// p[0] must be a SoundComponent and p[1] a BasicAnimation. The Entity result is
			// returned.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).Talk((RenriNex.Objects.Models.Components.SoundComponent)p[0], (RenriNex.Objects.Models.Components.Animations.BasicAnimation)p[1]);
		}
		
		/// <summary>
		/// The two objects are passed in array order, as SetParent's first and second parameters.
		/// </summary>
		object SetParent(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetParent((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (RenriNex.Objects.Models.Abstracts.VisualObject)p[1]);
			return null;
		}
		
		object GetFromComponent(object instance, object[] p)
		{
			// Both this wrapper and GetComponentName take an ObjectComponent in p[0], not a
			// VisualObject.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetFromComponent((RenriNex.Objects.Models.Components.ObjectComponent)p[0]);
		}
		
		object GetComponentName(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetComponentName((RenriNex.Objects.Models.Components.ObjectComponent)p[0]);
		}
		
		object GetParent(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetParent((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object SetInteractive(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetInteractive((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		/// <summary>
		/// SetPathThrough, SetEnableDragRotation, SetEnableDragScale and SetDraggable cast p[0] to
		/// VisualControl rather than VisualObject. An object that is only a VisualObject fails the
		/// cast with InvalidCastException.
		/// </summary>
		object SetPathThrough(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetPathThrough((RenriNex.Objects.Models.Abstracts.VisualControl)p[0], (bool)p[1]);
			return null;
		}
		
		object SetEnableBehavior(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetEnableBehavior((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		object SetEnableDragRotation(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetEnableDragRotation((RenriNex.Objects.Models.Abstracts.VisualControl)p[0], (bool)p[1]);
			return null;
		}
		
		object SetEnableDragScale(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetEnableDragScale((RenriNex.Objects.Models.Abstracts.VisualControl)p[0], (bool)p[1]);
			return null;
		}
		
		/// <summary>
		/// p[0] must be a Skeleton, and the skin is passed as a string in p[1].
		/// </summary>
		object SetSkeletonSkin(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetSkeletonSkin((RenriNex.Objects.Models.Entities.Skeleton)p[0], (string)p[1]);
			return null;
		}
		
		object SetDraggable(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetDraggable((RenriNex.Objects.Models.Abstracts.VisualControl)p[0], (bool)p[1]);
			return null;
		}
		
		object SetFlipX(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetFlipX((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		object SetControllersEnabled(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetControllersEnabled((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
			return null;
		}
		
		object GetVariable(object instance, object[] p)
		{
			// The variable name is p[1]. The looked-up value comes back untyped, with no
			// conversion here.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetVariable((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1]);
		}
		
		object SetVariable(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetVariable((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1], p[2]);
			return null;
		}
		
		object FindComponent(object instance, object[] p)
		{
			// p[0] is cast to BasicSceneObject rather than VisualObject, and the component name
			// comes from p[1].
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).FindComponent((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p[0], (string)p[1]);
		}
		
		object FindObject(object instance, object[] p)
		{
			// FindObject and FindObjectByPath take only a string in p[0]. The found object, or
			// whatever Entity returns when nothing matches, goes back to the caller unchanged.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).FindObject((string)p[0]);
		}
		
		object FindObjectByPath(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).FindObjectByPath((string)p[0]);
		}
		
		object GetName(object instance, object[] p)
		{
			// p[0] is cast to the RenriNex.Core.INamed interface, so any object implementing it
			// can be named. SetName below, by contrast, requires a VisualObject.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetName((RenriNex.Core.INamed)p[0]);
		}
		
		object SetName(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetName((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1]);
			return null;
		}
		
		object Exists(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).Exists((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object GetComponentsCount(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetComponentsCount((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object GetChild(object instance, object[] p)
		{
			// The child name is p[1]. GetChilds below takes a bool in p[1] instead and returns
			// through the List<object> cast.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetChild((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1]);
		}
		
		object GetChilds(object instance, object[] p)
		{
			return ((System.Collections.Generic.List<object>)(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).GetChilds((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]));
		}
		
		/// <summary>
		/// The argument array is never read. An empty array, or a null one, reaches StopTalk
		/// without error, which takes no parameters.
		/// </summary>
		object StopTalk(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).StopTalk();
			return null;
		}
		
		object GetGroundLeftDirection(object instance, object[] p)
		{
			// This wrapper and the two ground wrappers after it each read only p[0] and return the
			// Entity result.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetGroundLeftDirection((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object GetGroundRightDirection(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetGroundRightDirection((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object GetGroundNormal(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetGroundNormal((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
		}
		
		object IsPlayingAnimation(object instance, object[] p)
		{
			// p[1] is unboxed as bool and passed as IsPlayingAnimation's second parameter.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).IsPlayingAnimation((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
		}
		
		/// <summary>
		/// Unlike most Set wrappers, this one returns the Entity result rather than null. The two
		/// floats come from p[1] and p[2] and must be boxed as float.
		/// </summary>
		object SetOpacity(object instance, object[] p)
		{
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).SetOpacity((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (float)p[1], (float)p[2]);
		}
		
		/// <summary>
		/// The brush setters take an InteractiveCanvas in p[0] and one value in p[1]. Here that
		/// value is a Vector; the next four setters unbox a float, and SetBrushRandomAngle unboxes
		/// a bool.
		/// </summary>
		object SetBrushColor(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushColor((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)p[0], (RenriNex.Mathematics.Vector)p[1]);
			return null;
		}
		
		object SetBrushAlpha(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushAlpha((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)p[0], (float)p[1]);
			return null;
		}
		
		object SetBrushScale(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushScale((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)p[0], (float)p[1]);
			return null;
		}
		
		object SetBrushMix(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushMix((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)p[0], (float)p[1]);
			return null;
		}
		
		object SetBrushTimeout(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushTimeout((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)p[0], (float)p[1]);
			return null;
		}
		
		object SetBrushRandomAngle(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushRandomAngle((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)p[0], (bool)p[1]);
			return null;
		}
		
		object GetImage(object instance, object[] p)
		{
			// p[0] must be a SpriteItem. The image Entity returns is forwarded.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).GetImage((RenriNex.Objects.Models.Entities.SpriteItem)p[0]);
		}
		
		/// <summary>
		/// Unlike the other brush setters, this one takes no canvas. Its single argument is a
		/// SpriteImage in p[0].
		/// </summary>
		object SetBrushImage(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).SetBrushImage((RenriNex.Objects.Models.Components.SpriteImage)p[0]);
			return null;
		}
		
		object SetColor(object instance, object[] p)
		{
			// This wrapper forwards the Entity result like SetOpacity. p[1] is a Vector and p[2] a
			// float, which must be boxed as float, not double.
			return ((instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity)).SetColor((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (RenriNex.Mathematics.Vector)p[1], (float)p[2]);
		}
		
		/// <summary>
		/// AddDragReceiver and RemoveDragReceiver pass p[0] and p[1] in array order. Swapping the
		/// slots swaps the two Entity parameters.
		/// </summary>
		object AddDragReceiver(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).AddDragReceiver((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (RenriNex.Objects.Models.Abstracts.VisualObject)p[1]);
			return null;
		}
		
		object RemoveDragReceiver(object instance, object[] p)
		{
			(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Entity).RemoveDragReceiver((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (RenriNex.Objects.Models.Abstracts.VisualObject)p[1]);
			return null;
		}
	}
}
