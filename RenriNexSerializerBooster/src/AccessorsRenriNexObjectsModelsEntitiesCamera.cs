/*
 * Builds a table of getter and setter delegates, keyed by property name, for the Camera model, so
 * callers can read and write its properties through calls typed as object without looking them up
 * by reflection when used. The constructor runs base() and then registers one property at a time
 * with AddAccessor, passing the name as a string and two anonymous delegates. Every getter
 * converts its object argument to Camera with an as-cast, reads the property and returns it,
 * boxing value types. Every setter makes the same as-cast, casts the incoming object to the
 * property's declared type and assigns it. Many members are reached through an explicit upcast to
 * VisualControl, VisualObject, BasicSceneObject or BasicObject.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Subclass of ReflectionAccessors whose only code is its constructor. It declares no fields of
    /// its own, so everything it holds comes from the AddAccessor calls made while it is being
    /// built, and those calls are finished by the time new returns.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCamera : ReflectionAccessors
    {
           
        /// <summary>
        /// Registers the accessors in a fixed sequence by calling the inherited AddAccessor once
        /// per property. None of the delegates captures anything, so each depends only on its
        /// arguments. A getter given an object that is not a Camera gets null from the as-cast, and
        /// so does the upcast that follows. It then throws NullReferenceException on the member
        /// access rather than InvalidCastException. A null instance fails the same way. For a
        /// setter, the value cast is evaluated before the set accessor is invoked on the null
        /// receiver, so a bad value surfaces first.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCamera() :
			base() { 
			 // DragReceiversData is reached through a VisualControl upcast. The setter's cast
			 // needs a List<DragReceiver> or a subclass of it. A list with another element type,
			 // or an array of DragReceiver, throws InvalidCastException. A null value is assigned
			 // as null.
			 AddAccessor("DragReceiversData",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragReceiversData; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;}
				);
			 // Parent accepts any object assignable to VisualObject, and null passes through the
			 // reference cast. Any other object throws InvalidCastException before the property is
			 // written.
			 AddAccessor("Parent",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Parent; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;}
				);
			 // Childs follows the same list-cast rule as DragReceiversData, but with VisualObject
			 // elements. A List<DragReceiver> built for that key is therefore rejected here,
			 // because generic classes are not variant.
			 AddAccessor("Childs",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Childs; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;}
				);
			 // Components is reached through BasicSceneObject rather than VisualObject. Its setter
			 // needs a List<ObjectComponent>, and the same exact-element-type rule applies.
			 AddAccessor("Components",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Components; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;}
				);
			 // The dictionary cast is exact on both type arguments. A Dictionary<string,
			 // ComponentsGroup> passes, but a Dictionary<string, object> whose values are all
			 // ComponentsGroup still throws InvalidCastException.
			 AddAccessor("ComponentsGroups",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).ComponentsGroups; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;}
				);
			 // From DragScale through WatchAfter, the members are read directly on the Camera
			 // returned by the as-cast, with no upcast. The Single setters unbox, so the boxed
			 // value must be exactly a float. For example, a boxed 1.5f sets DragScale to 1.5,
			 // while a boxed double 1.5 or a boxed int 1 throws InvalidCastException, and a null
			 // value throws NullReferenceException.
			 AddAccessor("DragScale",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).DragScale; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).DragScale = (Single)value;}
				);
			 // WatchAfterRadius follows the same float unboxing rule. A caller that reads numbers
			 // from a text format must convert each one to float before handing it to this setter.
			 AddAccessor("WatchAfterRadius",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfterRadius; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfterRadius = (Single)value;}
				);
			 // WatchAfterOffsetX and WatchAfterOffsetY are separate keys. Updating both takes two
			 // setter calls, and nothing in these delegates keeps the pair consistent between
			 // those calls.
			 AddAccessor("WatchAfterOffsetX",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfterOffsetX; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfterOffsetX = (Single)value;}
				);
			 AddAccessor("WatchAfterOffsetY",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfterOffsetY; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfterOffsetY = (Single)value;}
				);
			 AddAccessor("TargetZ",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).TargetZ; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).TargetZ = (Single)value;}
				);
			 // MinZ and MaxZ are written independently, and the delegates never compare them.
			 // Setting MinZ to 5 and MaxZ to 2 assigns both exactly as given.
			 AddAccessor("MinZ",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).MinZ; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).MinZ = (Single)value;}
				);
			 AddAccessor("MaxZ",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).MaxZ; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).MaxZ = (Single)value;}
				);
			 // The same holds for MinX, MaxX, MinY and MaxY below. Each setter writes one float
			 // and does no range check of its own.
			 AddAccessor("MinX",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).MinX; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).MinX = (Single)value;}
				);
			 AddAccessor("MaxX",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).MaxX; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).MaxX = (Single)value;}
				);
			 AddAccessor("MinY",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).MinY; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).MinY = (Single)value;}
				);
			 AddAccessor("MaxY",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).MaxY; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).MaxY = (Single)value;}
				);
			 // AccelerationLimit and the three per-axis acceleration values are four unrelated
			 // keys. Any order in which they are restored comes only from the order of the
			 // caller's setter calls.
			 AddAccessor("AccelerationLimit",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationLimit; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationLimit = (Single)value;}
				);
			 AddAccessor("AccelerationX",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationX; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationX = (Single)value;}
				);
			 AddAccessor("AccelerationY",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationY; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationY = (Single)value;}
				);
			 AddAccessor("AccelerationZ",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationZ; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AccelerationZ = (Single)value;}
				);
			 // Fov, OriginWidth and OriginHeight all unbox to Single. A boxed int such as 90 for
			 // Fov is rejected with InvalidCastException, even though the number converts exactly.
			 AddAccessor("Fov",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).Fov; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).Fov = (Single)value;}
				);
			 AddAccessor("OriginWidth",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).OriginWidth; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).OriginWidth = (Single)value;}
				);
			 AddAccessor("OriginHeight",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).OriginHeight; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).OriginHeight = (Single)value;}
				);
			 // The Boolean setters unbox as well, so only a boxed bool is accepted. A boxed 0 or
			 // 1, or the string "true", throws InvalidCastException.
			 AddAccessor("AllowEditZ",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AllowEditZ; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AllowEditZ = (Boolean)value;}
				);
			 AddAccessor("AllowEditBounds",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AllowEditBounds; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AllowEditBounds = (Boolean)value;}
				);
			 AddAccessor("AllowEditZBounds",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).AllowEditZBounds; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).AllowEditZBounds = (Boolean)value;}
				);
			 // WatchAfter takes the same VisualObject type as Parent. Null passes through the
			 // reference cast unchanged, and an object of an unrelated type is rejected.
			 AddAccessor("WatchAfter",
				delegate(object instance) { return (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfter; },
				delegate(object instance, object value) { (instance as global::RenriNex.Objects.Models.Entities.Camera).WatchAfter = (RenriNex.Objects.Models.Abstracts.VisualObject)value;}
				);
			 // From DragMode through PassThrough, each member is reached through a VisualControl
			 // upcast. DragMode's setter only casts and never parses, so passing the name of a
			 // mode as a string throws InvalidCastException.
			 AddAccessor("DragMode",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragMode; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;}
				);
			 // Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver each cast
			 // to the Event type. Each key maps to its own property, so assigning an Event under
			 // Move leaves the other seven untouched.
			 AddAccessor("Move",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Move; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Move = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("Down",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Down; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Down = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("Up",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Up; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Up = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("Drag",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Drag; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Drag = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("DragStart",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragStart; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragStart = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("DragEnd",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragEnd; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragEnd = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("EnterReceiver",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).EnterReceiver; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 AddAccessor("LeaveReceiver",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).LeaveReceiver; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;}
				);
			 // DragRestriction is a bool, while DragFromX, DragFromY, DragToX and DragToY are
			 // floats. The delegates keep these as five separate keys with no link between the
			 // flag and the coordinates.
			 AddAccessor("DragRestriction",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragRestriction; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragRestriction = (Boolean)value;}
				);
			 AddAccessor("DragFromX",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragFromX; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragFromX = (Single)value;}
				);
			 AddAccessor("DragFromY",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragFromY; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragFromY = (Single)value;}
				);
			 AddAccessor("DragToX",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragToX; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragToX = (Single)value;}
				);
			 AddAccessor("DragToY",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragToY; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DragToY = (Single)value;}
				);
			 // Draggable, AllowDragRotation and AllowDragScale are independent bool keys. Turning
			 // Draggable off through its setter does not change the two Allow flags.
			 AddAccessor("Draggable",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Draggable; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Draggable = (Boolean)value;}
				);
			 AddAccessor("AllowDragRotation",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AllowDragRotation; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AllowDragRotation = (Boolean)value;}
				);
			 AddAccessor("AllowDragScale",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AllowDragScale; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AllowDragScale = (Boolean)value;}
				);
			 // MinDragScale and MaxDragScale are not compared by these delegates. Writing
			 // MinDragScale 3 and MaxDragScale 1 assigns both as given.
			 AddAccessor("MinDragScale",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).MinDragScale; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).MinDragScale = (Single)value;}
				);
			 AddAccessor("MaxDragScale",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).MaxDragScale; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).MaxDragScale = (Single)value;}
				);
			 // BackAfterDrag and PassThrough are the last VisualControl members in this sequence,
			 // and both follow the bool unboxing rule.
			 AddAccessor("BackAfterDrag",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).BackAfterDrag; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).BackAfterDrag = (Boolean)value;}
				);
			 AddAccessor("PassThrough",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).PassThrough; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.Camera)).PassThrough = (Boolean)value;}
				);
			 // From Tags through FixedRotation, members are reached through a VisualObject upcast.
			 // Tags casts to string[], so a string[] passes and null is kept. An object[] holding
			 // only strings throws InvalidCastException, because array covariance does not run in
			 // that direction.
			 AddAccessor("Tags",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Tags; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Tags = (System.String[])value;}
				);
			 AddAccessor("Expanded",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Expanded; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Expanded = (Boolean)value;}
				);
			 // AnchorSafeZone and the four side anchors are separate bool keys. Setting AnchorLeft
			 // and AnchorRight both to true takes two calls, and the delegates do not treat them
			 // as a pair.
			 AddAccessor("AnchorSafeZone",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorSafeZone; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorSafeZone = (Boolean)value;}
				);
			 AddAccessor("AnchorLeft",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorLeft; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorLeft = (Boolean)value;}
				);
			 AddAccessor("AnchorTop",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorTop; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorTop = (Boolean)value;}
				);
			 AddAccessor("AnchorRight",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorRight; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorRight = (Boolean)value;}
				);
			 AddAccessor("AnchorBottom",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorBottom; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AnchorBottom = (Boolean)value;}
				);
			 // AdditiveBlend and Blend are different keys with different types, bool and
			 // ObjectBlendMode. Writing one through these delegates does not touch the other.
			 AddAccessor("AdditiveBlend",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AdditiveBlend; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).AdditiveBlend = (Boolean)value;}
				);
			 AddAccessor("Blend",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Blend; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;}
				);
			 AddAccessor("OptimizeTransform",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).OptimizeTransform; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).OptimizeTransform = (Boolean)value;}
				);
			 AddAccessor("UserInteractions",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).UserInteractions; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).UserInteractions = (Boolean)value;}
				);
			 // The property and the type it casts to are both named ChildsVisibility. The cast
			 // names the type, and the key string names the property.
			 AddAccessor("ChildsVisibility",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).ChildsVisibility; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;}
				);
			 // Layer is cast to RenriNex.Objects.Models.Layer. A value of any other type
			 // throws InvalidCastException, and for a reference type null passes through.
			 AddAccessor("Layer",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Layer; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Layer = (RenriNex.Objects.Models.Layer)value;}
				);
			 // RotationY is registered before RotationX. The compiler never checks a key string
			 // against the property its delegates reach, so swapping the two strings would quietly
			 // send values to the other axis.
			 AddAccessor("RotationY",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).RotationY; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).RotationY = (Single)value;}
				);
			 // RotationX follows the same float unboxing rule as the other Single members.
			 AddAccessor("RotationX",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).RotationX; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).RotationX = (Single)value;}
				);
			 // Color is unboxed or cast to RenriNex.Mathematics.Color, and HighLightColor
			 // uses the same type. The stored value must be that exact type, not a separate red,
			 // green, blue and alpha tuple.
			 AddAccessor("Color",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Color; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Color = (RenriNex.Mathematics.Color)value;}
				);
			 // Visible, Locked and StaticRendering are plain bool keys, each written by its own
			 // setter call.
			 AddAccessor("Visible",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Visible; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Visible = (Boolean)value;}
				);
			 AddAccessor("Locked",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Locked; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Locked = (Boolean)value;}
				);
			 AddAccessor("StaticRendering",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).StaticRendering; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).StaticRendering = (Boolean)value;}
				);
			 // Transform takes a whole ObjectTransform. The delegate hands that object to the
			 // property setter as one value and merges no individual fields itself.
			 AddAccessor("Transform",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Transform; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Transform = (RenriNex.Objects.Models.ObjectTransform)value;}
				);
			 // Enabled and HighLighted follow the bool unboxing rule. HighLightColor, registered
			 // next, uses the same Color cast as Color.
			 AddAccessor("Enabled",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Enabled; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Enabled = (Boolean)value;}
				);
			 AddAccessor("HighLighted",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).HighLighted; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).HighLighted = (Boolean)value;}
				);
			 AddAccessor("HighLightColor",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).HighLightColor; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).HighLightColor = (RenriNex.Mathematics.Color)value;}
				);
			 // StencilMask unboxes to Byte, so only a boxed byte works. A boxed int 255 throws
			 // InvalidCastException even though the number fits, so the caller must convert it
			 // with (byte) first.
			 AddAccessor("StencilMask",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).StencilMask; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).StencilMask = (Byte)value;}
				);
			 // DynamicBody and FixedRotation are the last VisualObject members here. Both are
			 // independent bool keys.
			 AddAccessor("DynamicBody",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DynamicBody; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).DynamicBody = (Boolean)value;}
				);
			 AddAccessor("FixedRotation",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).FixedRotation; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).FixedRotation = (Boolean)value;}
				);
			 // Behavior through EnableBehavior are reached through a BasicSceneObject upcast.
			 // Behavior casts to string, so null is kept and any other object throws
			 // InvalidCastException.
			 AddAccessor("Behavior",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Behavior; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Behavior = (System.String)value;}
				);
			 // BehaviorOptions is cast to its own type, with no conversion from a string or a
			 // dictionary. A value in any other form is rejected before assignment.
			 AddAccessor("BehaviorOptions",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).BehaviorOptions; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;}
				);
			 // NativeDataModel is cast to ObjectNativeDataModel. Only an object of that type, or
			 // of a type derived from it, is accepted.
			 AddAccessor("NativeDataModel",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).NativeDataModel; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;}
				);
			 AddAccessor("EnableBehavior",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).EnableBehavior; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).EnableBehavior = (Boolean)value;}
				);
			 // MetaData, Id and Name are reached through a BasicObject upcast. MetaData casts to
			 // ObjectsMetaData.
			 AddAccessor("MetaData",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).MetaData; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;}
				);
			 // Id casts to string. The delegates do no uniqueness or emptiness check, so whatever
			 // string arrives is assigned as is.
			 AddAccessor("Id",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Id; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Id = (System.String)value;}
				);
			 // Name is the final registration. Once this call returns, the constructor ends and
			 // every key above is available.
			 AddAccessor("Name",
				delegate(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Name; },
				delegate(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.Camera)).Name = (System.String)value;}
				);
        } 
    }
}
