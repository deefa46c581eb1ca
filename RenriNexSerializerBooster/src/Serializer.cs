using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles the power-up slot message, whose only field is Position. Creation, copying, writing
    /// and reading are all written out by hand for this one type, without reflection.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataPowerUpSlotPosition : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        /// <summary>
        /// Returns an empty instance for Deserialize to fill, so the message type needs a
        /// parameterless constructor.
        /// </summary>
        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The type is given both as a string and as a Type, and the string must name the same
            // type as the typeof argument.
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(Vector), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null value gives a null clone without touching CloneArgs.
            if (value == null)
                return null;
            // A fresh instance is made here and filled by CloneMembers, so Clone and CloneMembers
            // copy exactly the same members.
            StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition p = new StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Uses "as" so a source or target of another type makes the copy a silent no-op
            // instead of throwing. In that case nothing is registered and the target keeps its
            // defaults.
            StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition serializableObject = source as StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition;
            StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition cloneObject = target as StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            // The clone is registered before any member is copied, so a lookup of the source
            // through CloneArgs during the copy already finds this clone. Keep this call ahead of
            // the member assignments.
            e.RegisterClone(source, cloneObject);
            cloneObject.Position = serializableObject.Position;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This direct cast throws on a value of another type. A null value passes the cast and
            // then fails on the member access, so callers must pass a non-null instance of this
            // type.
            StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition p = (StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition)value;
            e.Write(p.Position);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Fills an existing instance, normally one from Instanciate, instead of creating one.
            // The cast has the same rules as in Serialize.
            StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition p = (StandartBehaviors.Strongmen.EventDataPowerUpSlotPosition)value;
            p.Position = e.Read<Vector>();
        }
    }

    /// <summary>
    /// Same layout as the power-up slot serializer: a single Position field.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataGuiLivesPosition : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataGuiLivesPosition(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(Vector), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataGuiLivesPosition p = new StandartBehaviors.Strongmen.EventDataGuiLivesPosition();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataGuiLivesPosition serializableObject = source as StandartBehaviors.Strongmen.EventDataGuiLivesPosition;
            StandartBehaviors.Strongmen.EventDataGuiLivesPosition cloneObject = target as StandartBehaviors.Strongmen.EventDataGuiLivesPosition;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.Position = serializableObject.Position;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataGuiLivesPosition p = (StandartBehaviors.Strongmen.EventDataGuiLivesPosition)value;
            e.Write(p.Position);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataGuiLivesPosition p = (StandartBehaviors.Strongmen.EventDataGuiLivesPosition)value;
            p.Position = e.Read<Vector>();
        }
    }

    /// <summary>
    /// Same single-Position layout as the two serializers above.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataGuiCoinPosition : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataGuiCoinPosition(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(Vector), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataGuiCoinPosition p = new StandartBehaviors.Strongmen.EventDataGuiCoinPosition();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataGuiCoinPosition serializableObject = source as StandartBehaviors.Strongmen.EventDataGuiCoinPosition;
            StandartBehaviors.Strongmen.EventDataGuiCoinPosition cloneObject = target as StandartBehaviors.Strongmen.EventDataGuiCoinPosition;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.Position = serializableObject.Position;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataGuiCoinPosition p = (StandartBehaviors.Strongmen.EventDataGuiCoinPosition)value;
            e.Write(p.Position);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataGuiCoinPosition p = (StandartBehaviors.Strongmen.EventDataGuiCoinPosition)value;
            p.Position = e.Read<Vector>();
        }
    }

    /// <summary>
    /// This message has no fields. The header is empty and Serialize writes nothing, so only the
    /// message's type identifies it.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataCoinPicked : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataCoinPicked(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataCoinPicked p = new StandartBehaviors.Strongmen.EventDataCoinPicked();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataCoinPicked serializableObject = source as StandartBehaviors.Strongmen.EventDataCoinPicked;
            StandartBehaviors.Strongmen.EventDataCoinPicked cloneObject = target as StandartBehaviors.Strongmen.EventDataCoinPicked;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            // With no members to copy, registering the clone is the only work done here.
            e.RegisterClone(source, cloneObject);
        }

        /// <summary>
        /// Writes zero bytes. Deserialize must likewise read nothing, or it would consume the next
        /// value's data.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }

    /// <summary>
    /// A field-less message, handled the same way as the coin pickup.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataHealthPicked : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataHealthPicked(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataHealthPicked p = new StandartBehaviors.Strongmen.EventDataHealthPicked();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataHealthPicked serializableObject = source as StandartBehaviors.Strongmen.EventDataHealthPicked;
            StandartBehaviors.Strongmen.EventDataHealthPicked cloneObject = target as StandartBehaviors.Strongmen.EventDataHealthPicked;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }

    /// <summary>
    /// The magnet start message carries a float Range and a string SlotName.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataMagnetActivated : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataMagnetActivated(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Properties are declared in the order Serialize writes them. Adding, removing or
            // reordering a field means changing the header, Serialize, Deserialize and
            // CloneMembers together.
            e.AddProperty("Range", "System.Single", typeof(float), null);
            e.AddProperty("SlotName", "System.String", typeof(string), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataMagnetActivated p = new StandartBehaviors.Strongmen.EventDataMagnetActivated();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataMagnetActivated serializableObject = source as StandartBehaviors.Strongmen.EventDataMagnetActivated;
            StandartBehaviors.Strongmen.EventDataMagnetActivated cloneObject = target as StandartBehaviors.Strongmen.EventDataMagnetActivated;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.Range = serializableObject.Range;
            cloneObject.SlotName = serializableObject.SlotName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataMagnetActivated p = (StandartBehaviors.Strongmen.EventDataMagnetActivated)value;
            // Range is written before SlotName. Deserialize reads in the same order, so swapping
            // either side without the other shifts every later read.
            e.Write(p.Range);
            e.Write(p.SlotName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataMagnetActivated p = (StandartBehaviors.Strongmen.EventDataMagnetActivated)value;
            // Reads mirror Serialize: a float first, then a string. Reading the string first would
            // take the float's bytes as string data.
            p.Range = e.Read<float>();
            // ReadString is used for the string field, while the value fields use Read<T>.
            p.SlotName = e.ReadString();
        }
    }

    /// <summary>
    /// The magnet end message carries only SlotName.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataMagnetDeactivated : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataMagnetDeactivated(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SlotName", "System.String", typeof(string), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataMagnetDeactivated p = new StandartBehaviors.Strongmen.EventDataMagnetDeactivated();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataMagnetDeactivated serializableObject = source as StandartBehaviors.Strongmen.EventDataMagnetDeactivated;
            StandartBehaviors.Strongmen.EventDataMagnetDeactivated cloneObject = target as StandartBehaviors.Strongmen.EventDataMagnetDeactivated;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.SlotName = serializableObject.SlotName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataMagnetDeactivated p = (StandartBehaviors.Strongmen.EventDataMagnetDeactivated)value;
            e.Write(p.SlotName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataMagnetDeactivated p = (StandartBehaviors.Strongmen.EventDataMagnetDeactivated)value;
            p.SlotName = e.ReadString();
        }
    }

    /// <summary>
    /// The superpower start message carries SlotName and VelocityScale.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataSuperpowerActivated : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataSuperpowerActivated(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Header order here is SlotName then VelocityScale, matching Serialize.
            e.AddProperty("SlotName", "System.String", typeof(string), null);
            e.AddProperty("VelocityScale", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataSuperpowerActivated p = new StandartBehaviors.Strongmen.EventDataSuperpowerActivated();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataSuperpowerActivated serializableObject = source as StandartBehaviors.Strongmen.EventDataSuperpowerActivated;
            StandartBehaviors.Strongmen.EventDataSuperpowerActivated cloneObject = target as StandartBehaviors.Strongmen.EventDataSuperpowerActivated;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.SlotName = serializableObject.SlotName;
            cloneObject.VelocityScale = serializableObject.VelocityScale;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataSuperpowerActivated p = (StandartBehaviors.Strongmen.EventDataSuperpowerActivated)value;
            // This message writes SlotName before VelocityScale, the reverse of the magnet
            // message's float-then-string order. Keep this order in step with Deserialize and
            // SerializeHeader.
            e.Write(p.SlotName);
            e.Write(p.VelocityScale);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataSuperpowerActivated p = (StandartBehaviors.Strongmen.EventDataSuperpowerActivated)value;
            // The string is read before the float, matching the write order in Serialize.
            p.SlotName = e.ReadString();
            p.VelocityScale = e.Read<float>();
        }
    }

    /// <summary>
    /// The superpower end message carries only SlotName.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataSuperpowerDeactivated : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SlotName", "System.String", typeof(string), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated p = new StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated serializableObject = source as StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated;
            StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated cloneObject = target as StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.SlotName = serializableObject.SlotName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated p = (StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated)value;
            e.Write(p.SlotName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated p = (StandartBehaviors.Strongmen.EventDataSuperpowerDeactivated)value;
            p.SlotName = e.ReadString();
        }
    }

    /// <summary>
    /// The enemy attack message carries a name and an array of attack positions.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataEnemyAttack : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataEnemyAttack(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // AttackPositions is declared as a Vector array, so the reader expects the array form
            // WriteValuesArray produces.
            e.AddProperty("AttackPositions", "RenriNex.Mathematics.Vector[]", typeof(Vector[]), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataEnemyAttack p = new StandartBehaviors.Strongmen.EventDataEnemyAttack();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyAttack serializableObject = source as StandartBehaviors.Strongmen.EventDataEnemyAttack;
            StandartBehaviors.Strongmen.EventDataEnemyAttack cloneObject = target as StandartBehaviors.Strongmen.EventDataEnemyAttack;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            // The array goes through CloneValuesArray instead of being assigned directly, so the
            // clone does not take the source's array reference by plain assignment.
            cloneObject.AttackPositions = e.CloneValuesArray<Vector>(serializableObject.AttackPositions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyAttack p = (StandartBehaviors.Strongmen.EventDataEnemyAttack)value;
            // AttackPositions is the one field on the wire. It matches
            // SerializeHeader and must match Deserialize exactly, since the reader has no field
            // names to realign by.
            // WriteValuesArray pairs with ReadValuesArray1<Vector> in Deserialize; changing either
            // call without the other breaks reading of data written by the other.
            e.WriteValuesArray(p.AttackPositions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyAttack p = (StandartBehaviors.Strongmen.EventDataEnemyAttack)value;
            // Reads the array in the form WriteValuesArray produced.
            p.AttackPositions = e.ReadValuesArray1<Vector>();
        }
    }

    /// <summary>
    /// The player health message holds a single float.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerHealth : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataPlayerHealth(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Health", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataPlayerHealth p = new StandartBehaviors.Strongmen.EventDataPlayerHealth();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerHealth serializableObject = source as StandartBehaviors.Strongmen.EventDataPlayerHealth;
            StandartBehaviors.Strongmen.EventDataPlayerHealth cloneObject = target as StandartBehaviors.Strongmen.EventDataPlayerHealth;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.Health = serializableObject.Health;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerHealth p = (StandartBehaviors.Strongmen.EventDataPlayerHealth)value;
            e.Write(p.Health);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerHealth p = (StandartBehaviors.Strongmen.EventDataPlayerHealth)value;
            p.Health = e.Read<float>();
        }
    }

    /// <summary>
    /// The enemy movement message holds a position and a float path value, in that order on the
    /// wire.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataEnemyChangePosition : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataEnemyChangePosition(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            e.AddProperty("PathPercent", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataEnemyChangePosition p = new StandartBehaviors.Strongmen.EventDataEnemyChangePosition();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyChangePosition serializableObject = source as StandartBehaviors.Strongmen.EventDataEnemyChangePosition;
            StandartBehaviors.Strongmen.EventDataEnemyChangePosition cloneObject = target as StandartBehaviors.Strongmen.EventDataEnemyChangePosition;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.Position = serializableObject.Position;
            cloneObject.PathPercent = serializableObject.PathPercent;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyChangePosition p = (StandartBehaviors.Strongmen.EventDataEnemyChangePosition)value;
            // Position comes before PathPercent, the same order as SerializeHeader and
            // Deserialize.
            e.Write(p.Position);
            e.Write(p.PathPercent);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyChangePosition p = (StandartBehaviors.Strongmen.EventDataEnemyChangePosition)value;
            // The Vector is read before the float to match Serialize; both reads must stay in this
            // order.
            p.Position = e.Read<Vector>();
            p.PathPercent = e.Read<float>();
        }
    }

    /// <summary>
    /// The timer message holds the float TimeLeft.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataTimeout : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataTimeout(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("TimeLeft", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataTimeout p = new StandartBehaviors.Strongmen.EventDataTimeout();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataTimeout serializableObject = source as StandartBehaviors.Strongmen.EventDataTimeout;
            StandartBehaviors.Strongmen.EventDataTimeout cloneObject = target as StandartBehaviors.Strongmen.EventDataTimeout;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.TimeLeft = serializableObject.TimeLeft;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataTimeout p = (StandartBehaviors.Strongmen.EventDataTimeout)value;
            e.Write(p.TimeLeft);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataTimeout p = (StandartBehaviors.Strongmen.EventDataTimeout)value;
            p.TimeLeft = e.Read<float>();
        }
    }

#if ABSENT_TARGETS
    /// <summary>
    /// The refill message holds a single float, Time. Its property name differs from TimeLeft in
    /// the timer message, and the header must use this name.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataTimeoutRefill : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate() { return new StandartBehaviors.Strongmen.EventDataTimeoutRefill(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Time", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.EventDataTimeoutRefill p = new StandartBehaviors.Strongmen.EventDataTimeoutRefill();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataTimeoutRefill serializableObject = source as StandartBehaviors.Strongmen.EventDataTimeoutRefill;
            StandartBehaviors.Strongmen.EventDataTimeoutRefill cloneObject = target as StandartBehaviors.Strongmen.EventDataTimeoutRefill;
            if (serializableObject == null)
                return;
            if (cloneObject == null)
                return;
            e.RegisterClone(source, cloneObject);
            cloneObject.Time = serializableObject.Time;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataTimeoutRefill p = (StandartBehaviors.Strongmen.EventDataTimeoutRefill)value;
            e.Write(p.Time);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataTimeoutRefill p = (StandartBehaviors.Strongmen.EventDataTimeoutRefill)value;
            p.Time = e.Read<float>();
        }
    }
#endif

}
