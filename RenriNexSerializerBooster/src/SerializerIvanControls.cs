/*
 * Six extension classes let the static serialization engine create, clone, write and read six
 * door-related types from Ivan.Controls. Each class runs the same cycle. Instanciate builds an
 * empty instance and SerializeHeader declares each property's name and type. Serialize writes the
 * fields in a fixed order, and Deserialize reads them back in that same order into an instance it
 * is given. Clone allocates a copy and hands it to CloneMembers, which copies the fields. Engine
 * object references go through WriteRef, ReadRef and CloneRef, while strings, floats, bools and
 * enums are stored or copied as plain values.
 */
using RenriNex.Engine.StaticSerialization;
using System;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Extension Статической записи.
	/// </summary>
	public class ExtensionSerializerIvanControlsDoorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		/// <summary>
		/// Deserialize only fills an object it is handed and never constructs one, so this default
		/// instance is the only way this class creates an empty DoorInternalOptions to read into.
		/// </summary>
		public object Instanciate()
		{
		   return new Ivan.Controls.DoorInternalOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    // Five properties are declared: four engine object references and the float Width.
		    // Each entry passes the name, the full type name as text, the matching Type, and null
		    // as the last argument.
		    e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		    e.AddProperty("SoundOpen", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		    e.AddProperty("SoundClose", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		    e.AddProperty("NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem), null);
		    e.AddProperty("Width", "System.Single", typeof(float), null);
		}

		/// <summary>
		/// Клонирование объекта, состояния и т.д.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
		   // A null source returns null without calling CloneMembers, so nothing is registered in
		   // e for it.
		   if (value == null) return null;
		   Ivan.Controls.DoorInternalOptions target = new Ivan.Controls.DoorInternalOptions();
		   // All field copying lives in CloneMembers, so a new field has to be added there for
		   // both Clone and any caller that supplies its own target.
		   this.CloneMembers(value, target, e);
		   return target;
		}

		/// <summary>
		/// Клонирование состояния объекта.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    Ivan.Controls.DoorInternalOptions src = source as Ivan.Controls.DoorInternalOptions;
		    Ivan.Controls.DoorInternalOptions dst = target as Ivan.Controls.DoorInternalOptions;
		    // If either cast fails, because the argument is null or of another type, the method
		    // returns quietly. The target then keeps the default values from its constructor, and
		    // no clone pair is registered.
		    if (src == null) return;
		    if (dst == null) return;
			// The source-to-copy pairing is recorded before any CloneRef call below, so those
			// calls already run with this object registered in e.
			e.RegisterClone(source, dst);
		    // Each reference member is passed through CloneRef with its declared type rather than
		    // assigned directly, while Width, a float, is copied by value.
		    dst.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.Animator);
		    dst.SoundOpen = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundOpen);
		    dst.SoundClose = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundClose);
		    dst.NumberText = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(src.NumberText);
		    dst.Width = src.Width;
		}

		/// <summary>
		/// Сериализация состояния.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		    // The direct cast throws on a value of another type, unlike CloneMembers, which
		    // silently ignores a mismatch.
		    Ivan.Controls.DoorInternalOptions target = (Ivan.Controls.DoorInternalOptions)value;
			// The write order is Animator, SoundOpen, SoundClose, NumberText, Width, and
			// Deserialize reads in exactly this order.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(target.Animator);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(target.SoundOpen);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(target.SoundClose);
			e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(target.NumberText);
			e.Write(target.Width);
		}

		/// <summary>
		/// Десериализация состояния.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		    // Reads are positional with no property names, so they must mirror Serialize. If
		    // SoundOpen and SoundClose were swapped on one side only, both still read as Dummy and
		    // nothing fails, but the two sounds silently trade places.
		    Ivan.Controls.DoorInternalOptions target = (Ivan.Controls.DoorInternalOptions) value;
			target.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.SoundOpen = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			target.SoundClose = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			target.NumberText = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
			// Width is read with Read<float>, matching the float overload of Write used for it in
			// Serialize.
			target.Width = e.Read<float>();
		}
	}
	/// <summary>
	/// Extension Статической записи.
	/// </summary>
	public class ExtensionSerializerIvanControlsDoorAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		/// <summary>
		/// Supplies the empty DoorAnimatorOptions that Deserialize then fills field by field.
		/// </summary>
		public object Instanciate()
		{
		   return new Ivan.Controls.DoorAnimatorOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    // All five declared properties are strings, and no object references are involved for
		    // this type.
		    e.AddProperty("Open", "System.String", typeof(string), null);
		    e.AddProperty("Close", "System.String", typeof(string), null);
		    e.AddProperty("OpenedIdle", "System.String", typeof(string), null);
		    e.AddProperty("ClosedIdle", "System.String", typeof(string), null);
		    e.AddProperty("VentilMove", "System.String", typeof(string), null);
		}

		/// <summary>
		/// Клонирование объекта, состояния и т.д.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
		   // As with the other types here, a null source yields null and skips registration
		   // entirely.
		   if (value == null) return null;
		   Ivan.Controls.DoorAnimatorOptions target = new Ivan.Controls.DoorAnimatorOptions();
		   this.CloneMembers(value, target, e);
		   return target;
		}

		/// <summary>
		/// Клонирование состояния объекта.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    Ivan.Controls.DoorAnimatorOptions src = source as Ivan.Controls.DoorAnimatorOptions;
		    Ivan.Controls.DoorAnimatorOptions dst = target as Ivan.Controls.DoorAnimatorOptions;
		    if (src == null) return;
		    if (dst == null) return;
			// Registration happens here, although the copy below holds no references for CloneRef
			// to resolve.
			e.RegisterClone(source, dst);
		    // Strings are immutable in .NET, so assigning the same instances to the copy is
		    // enough, and no CloneRef is used.
		    dst.Open = src.Open;
		    dst.Close = src.Close;
		    dst.OpenedIdle = src.OpenedIdle;
		    dst.ClosedIdle = src.ClosedIdle;
		    dst.VentilMove = src.VentilMove;
		}

		/// <summary>
		/// Сериализация состояния.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		    Ivan.Controls.DoorAnimatorOptions target = (Ivan.Controls.DoorAnimatorOptions)value;
			// Each string goes through Write, and Deserialize reads it back with ReadString in the
			// same order.
			e.Write(target.Open);
			e.Write(target.Close);
			e.Write(target.OpenedIdle);
			e.Write(target.ClosedIdle);
			e.Write(target.VentilMove);
		}

		/// <summary>
		/// Десериализация состояния.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		    Ivan.Controls.DoorAnimatorOptions target = (Ivan.Controls.DoorAnimatorOptions) value;
			// The order here, Open, Close, OpenedIdle, ClosedIdle, VentilMove, must match the five
			// writes in Serialize one for one.
			target.Open = e.ReadString();
			target.Close = e.ReadString();
			target.OpenedIdle = e.ReadString();
			target.ClosedIdle = e.ReadString();
			target.VentilMove = e.ReadString();
		}
	}

	/// <summary>
	/// Extension Статической записи.
	/// </summary>
	public class ExtensionSerializerIvanControlsDoorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
		   // Gives the reader a default DoorState, and Deserialize then overwrites all seven
		   // fields.
		   return new Ivan.Controls.DoorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    // Seven properties are declared. Controller is the only object reference, and the
		    // others are a float, bools, an enum and a string.
		    e.AddProperty("Controller", "Ivan.Controls.DoorController", typeof(Ivan.Controls.DoorController), null);
		    e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
		    e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
		    e.AddProperty("AnimationName", "System.String", typeof(string), null);
		    e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Клонирование объекта, состояния и т.д.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
		   if (value == null) return null;
		   // The copy is always a DoorState created here, whatever subclass of DoorState the
		   // source is.
		   Ivan.Controls.DoorState target = new Ivan.Controls.DoorState();
		   this.CloneMembers(value, target, e);
		   return target;
		}

		/// <summary>
		/// Клонирование состояния объекта.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    Ivan.Controls.DoorState src = source as Ivan.Controls.DoorState;
		    Ivan.Controls.DoorState dst = target as Ivan.Controls.DoorState;
		    if (src == null) return;
		    if (dst == null) return;
			e.RegisterClone(source, dst);
		    // Only Controller goes through CloneRef. The other six fields are value copies, and
		    // AnimationName shares the same immutable string.
		    dst.Controller = e.CloneRef<Ivan.Controls.DoorController>(src.Controller);
		    dst.TimeOffset = src.TimeOffset;
		    dst.Normalize = src.Normalize;
		    dst.SoundType = src.SoundType;
		    dst.AnimationName = src.AnimationName;
		    dst.AnimationCircled = src.AnimationCircled;
		    dst.SoundLooped = src.SoundLooped;
		}

		/// <summary>
		/// Сериализация состояния.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		    Ivan.Controls.DoorState target = (Ivan.Controls.DoorState)value;
			// The Controller reference is written first, and the six value fields follow in header
			// order.
			e.WriteRef<Ivan.Controls.DoorController>(target.Controller);
			e.Write(target.TimeOffset);
			e.Write(target.Normalize);
			// The enum is stored as its int value. A member with value 2 is written as 2 and comes
			// back as whichever member has value 2 at read time, so renumbering SoundType changes
			// what existing data means.
			e.Write((int)target.SoundType);
			e.Write(target.AnimationName);
			e.Write(target.AnimationCircled);
			e.Write(target.SoundLooped);
		}

		/// <summary>
		/// Десериализация состояния.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		    Ivan.Controls.DoorState target = (Ivan.Controls.DoorState) value;
			// Controller comes back as a reference read by ReadRef, mirroring the WriteRef in
			// Serialize.
			target.Controller = e.ReadRef<Ivan.Controls.DoorController>();
			target.TimeOffset = e.Read<float>();
			target.Normalize = e.Read<bool>();
			// Read<int> followed by a cast undoes the int cast in Serialize. An int that matches
			// no named member is still assigned, because C# enum casts do not check the value.
			target.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// AnimationName sits between the two numeric-and-bool groups, so its ReadString must
			// stay in this slot.
			target.AnimationName = e.ReadString();
			target.AnimationCircled = e.Read<bool>();
			target.SoundLooped = e.Read<bool>();
		}
	}
	/// <summary>
	/// Extension Статической записи.
	/// </summary>
	public class ExtensionSerializerIvanControlsDoorStateOpenedIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
		   // Returns a new DoorStateOpenedIdle for the reader to populate.
		   return new Ivan.Controls.DoorStateOpenedIdle();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    // This header repeats the DoorState layout field for field, but it is a separate copy,
		    // so a change to one of these classes does not reach the others.
		    e.AddProperty("Controller", "Ivan.Controls.DoorController", typeof(Ivan.Controls.DoorController), null);
		    e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
		    e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
		    e.AddProperty("AnimationName", "System.String", typeof(string), null);
		    e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Клонирование объекта, состояния и т.д.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
		   if (value == null) return null;
		   // A DoorStateOpenedIdle is created here, so the clone keeps this concrete type.
		   Ivan.Controls.DoorStateOpenedIdle target = new Ivan.Controls.DoorStateOpenedIdle();
		   this.CloneMembers(value, target, e);
		   return target;
		}

		/// <summary>
		/// Клонирование состояния объекта.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    Ivan.Controls.DoorStateOpenedIdle src = source as Ivan.Controls.DoorStateOpenedIdle;
		    Ivan.Controls.DoorStateOpenedIdle dst = target as Ivan.Controls.DoorStateOpenedIdle;
		    if (src == null) return;
		    if (dst == null) return;
			e.RegisterClone(source, dst);
		    // Controller is resolved through CloneRef, and the remaining six members are assigned
		    // by value.
		    dst.Controller = e.CloneRef<Ivan.Controls.DoorController>(src.Controller);
		    dst.TimeOffset = src.TimeOffset;
		    dst.Normalize = src.Normalize;
		    dst.SoundType = src.SoundType;
		    dst.AnimationName = src.AnimationName;
		    dst.AnimationCircled = src.AnimationCircled;
		    dst.SoundLooped = src.SoundLooped;
		}

		/// <summary>
		/// Сериализация состояния.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		    Ivan.Controls.DoorStateOpenedIdle target = (Ivan.Controls.DoorStateOpenedIdle)value;
			// The write sequence matches DoorState: reference, float, bool, enum as int, string,
			// bool, bool.
			e.WriteRef<Ivan.Controls.DoorController>(target.Controller);
			e.Write(target.TimeOffset);
			e.Write(target.Normalize);
			// SoundType is stored by numeric value, with the same renumbering caveat as in
			// DoorState.
			e.Write((int)target.SoundType);
			e.Write(target.AnimationName);
			e.Write(target.AnimationCircled);
			e.Write(target.SoundLooped);
		}

		/// <summary>
		/// Десериализация состояния.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		    Ivan.Controls.DoorStateOpenedIdle target = (Ivan.Controls.DoorStateOpenedIdle) value;
			// The reads follow the same seven-step sequence as Serialize, and any reordering
			// shifts every later value.
			target.Controller = e.ReadRef<Ivan.Controls.DoorController>();
			target.TimeOffset = e.Read<float>();
			target.Normalize = e.Read<bool>();
			// The int read back is cast to SoundType with no range check.
			target.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			target.AnimationName = e.ReadString();
			target.AnimationCircled = e.Read<bool>();
			target.SoundLooped = e.Read<bool>();
		}
	}

	/// <summary>
	/// Extension Статической записи.
	/// </summary>
	public class ExtensionSerializerIvanControlsDoorStateClosedIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
		   // Returns a new DoorStateClosedIdle for Deserialize to fill.
		   return new Ivan.Controls.DoorStateClosedIdle();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    // The layout matches the other door state serializers, with Controller first and then
		    // six value properties.
		    e.AddProperty("Controller", "Ivan.Controls.DoorController", typeof(Ivan.Controls.DoorController), null);
		    e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
		    e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
		    e.AddProperty("AnimationName", "System.String", typeof(string), null);
		    e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Клонирование объекта, состояния и т.д.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
		   if (value == null) return null;
		   // The clone is created as DoorStateClosedIdle, so its concrete type is preserved.
		   Ivan.Controls.DoorStateClosedIdle target = new Ivan.Controls.DoorStateClosedIdle();
		   this.CloneMembers(value, target, e);
		   return target;
		}

		/// <summary>
		/// Клонирование состояния объекта.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    Ivan.Controls.DoorStateClosedIdle src = source as Ivan.Controls.DoorStateClosedIdle;
		    Ivan.Controls.DoorStateClosedIdle dst = target as Ivan.Controls.DoorStateClosedIdle;
		    if (src == null) return;
		    if (dst == null) return;
			e.RegisterClone(source, dst);
		    // Only the controller reference is cloned through e, and the rest are copied directly.
		    dst.Controller = e.CloneRef<Ivan.Controls.DoorController>(src.Controller);
		    dst.TimeOffset = src.TimeOffset;
		    dst.Normalize = src.Normalize;
		    dst.SoundType = src.SoundType;
		    dst.AnimationName = src.AnimationName;
		    dst.AnimationCircled = src.AnimationCircled;
		    dst.SoundLooped = src.SoundLooped;
		}

		/// <summary>
		/// Сериализация состояния.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		    Ivan.Controls.DoorStateClosedIdle target = (Ivan.Controls.DoorStateClosedIdle)value;
			// Controller is written as a reference, so the engine's own reference handling applies
			// to it rather than a value copy.
			e.WriteRef<Ivan.Controls.DoorController>(target.Controller);
			e.Write(target.TimeOffset);
			e.Write(target.Normalize);
			// The enum is written as an int and must be read back with Read<int> in the same
			// position.
			e.Write((int)target.SoundType);
			e.Write(target.AnimationName);
			e.Write(target.AnimationCircled);
			e.Write(target.SoundLooped);
		}

		/// <summary>
		/// Десериализация состояния.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		    Ivan.Controls.DoorStateClosedIdle target = (Ivan.Controls.DoorStateClosedIdle) value;
			// The reads follow the seven writes of Serialize exactly, and adding a field means
			// adding it at the same point in both methods.
			target.Controller = e.ReadRef<Ivan.Controls.DoorController>();
			target.TimeOffset = e.Read<float>();
			target.Normalize = e.Read<bool>();
			// The stored int is converted back to SoundType with a cast.
			target.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			target.AnimationName = e.ReadString();
			target.AnimationCircled = e.Read<bool>();
			target.SoundLooped = e.Read<bool>();
		}
	}
	/// <summary>
	/// Extension Статической записи.
	/// </summary>
	public class ExtensionSerializerIvanControlsDoorStateVentil : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
		   // Returns a new DoorStateVentil that Deserialize then populates.
		   return new Ivan.Controls.DoorStateVentil();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    // The header has the same seven entries as the other door state serializers.
		    // DoorStateVentil adds no properties of its own here.
		    e.AddProperty("Controller", "Ivan.Controls.DoorController", typeof(Ivan.Controls.DoorController), null);
		    e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
		    e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
		    e.AddProperty("AnimationName", "System.String", typeof(string), null);
		    e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
		    e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Клонирование объекта, состояния и т.д.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
		   if (value == null) return null;
		   // A DoorStateVentil is created here, so the copy keeps this concrete type.
		   Ivan.Controls.DoorStateVentil target = new Ivan.Controls.DoorStateVentil();
		   this.CloneMembers(value, target, e);
		   return target;
		}

		/// <summary>
		/// Клонирование состояния объекта.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    Ivan.Controls.DoorStateVentil src = source as Ivan.Controls.DoorStateVentil;
		    Ivan.Controls.DoorStateVentil dst = target as Ivan.Controls.DoorStateVentil;
		    if (src == null) return;
		    if (dst == null) return;
			e.RegisterClone(source, dst);
		    // Controller is cloned through CloneRef, while TimeOffset, Normalize, SoundType,
		    // AnimationName and the two loop flags are plain assignments.
		    dst.Controller = e.CloneRef<Ivan.Controls.DoorController>(src.Controller);
		    dst.TimeOffset = src.TimeOffset;
		    dst.Normalize = src.Normalize;
		    dst.SoundType = src.SoundType;
		    dst.AnimationName = src.AnimationName;
		    dst.AnimationCircled = src.AnimationCircled;
		    dst.SoundLooped = src.SoundLooped;
		}

		/// <summary>
		/// Сериализация состояния.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		    Ivan.Controls.DoorStateVentil target = (Ivan.Controls.DoorStateVentil)value;
			// Serialization starts with the controller reference, then writes the float, bool,
			// enum, string and two bools.
			e.WriteRef<Ivan.Controls.DoorController>(target.Controller);
			e.Write(target.TimeOffset);
			e.Write(target.Normalize);
			// The int cast here pairs with the int read and cast in Deserialize below.
			e.Write((int)target.SoundType);
			e.Write(target.AnimationName);
			e.Write(target.AnimationCircled);
			e.Write(target.SoundLooped);
		}

		/// <summary>
		/// Десериализация состояния.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		    Ivan.Controls.DoorStateVentil target = (Ivan.Controls.DoorStateVentil) value;
			// Each read consumes the next value in the stream, so this sequence must stay aligned
			// with Serialize above.
			target.Controller = e.ReadRef<Ivan.Controls.DoorController>();
			target.TimeOffset = e.Read<float>();
			target.Normalize = e.Read<bool>();
			// The enum is rebuilt from the stored int by a cast, with no check that the value is a
			// defined member.
			target.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			target.AnimationName = e.ReadString();
			target.AnimationCircled = e.Read<bool>();
			target.SoundLooped = e.Read<bool>();
		}
	}
}
