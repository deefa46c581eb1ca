namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles EditorResource; it declares no properties, so its stream carries no member data and
    /// a clone is a fresh default instance.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEditorsEditorResource : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsEditorResource()
        {
        }
        /// <summary>
        /// Returns an empty instance that Deserialize then fills in place; Deserialize receives
        /// this object rather than creating its own.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Editors.EditorResource();
        }
        /// <summary>
        /// No properties are declared, which matches the empty Serialize and Deserialize bodies;
        /// adding a property here needs matching writes and reads.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        /// <summary>
        /// A null source yields null rather than an empty instance.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            RenriNex.Objects.Models.Editors.EditorResource result = new RenriNex.Objects.Models.Editors.EditorResource();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Objects.Models.Editors.EditorResource instance = source as RenriNex.Objects.Models.Editors.EditorResource;
            RenriNex.Objects.Models.Editors.EditorResource newInstance = target as RenriNex.Objects.Models.Editors.EditorResource;
            if (instance == null) return;
            if (newInstance == null) return;
            // The source-to-clone pair is registered even though nothing is copied, so other
            // references to the same source can resolve to this clone.
            e.RegisterClone(source, newInstance);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Objects.Models.Editors.EditorResource instance = (RenriNex.Objects.Models.Editors.EditorResource)value;
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Objects.Models.Editors.EditorResource instance = (RenriNex.Objects.Models.Editors.EditorResource)value;
        }
    }
    /// <summary>
    /// Handles EditorTransform; no members are declared, written or copied, so clones and loaded
    /// objects keep constructor defaults.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEditorsEditorTransform : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsEditorTransform()
        {
        }
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Editors.EditorTransform();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            RenriNex.Objects.Models.Editors.EditorTransform result = new RenriNex.Objects.Models.Editors.EditorTransform();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Objects.Models.Editors.EditorTransform instance = source as RenriNex.Objects.Models.Editors.EditorTransform;
            RenriNex.Objects.Models.Editors.EditorTransform newInstance = target as RenriNex.Objects.Models.Editors.EditorTransform;
            if (instance == null) return;
            if (newInstance == null) return;
            e.RegisterClone(source, newInstance);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Objects.Models.Editors.EditorTransform instance = (RenriNex.Objects.Models.Editors.EditorTransform)value;
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Objects.Models.Editors.EditorTransform instance = (RenriNex.Objects.Models.Editors.EditorTransform)value;
        }
    }
#if ABSENT_TARGETS
    /// <summary>
    /// Handles VectorConvertor; no members are declared, written or copied, so clones and loaded
    /// objects keep constructor defaults.
    /// </summary>
    public class ExtensionSerializerRenriNexMathematicsVectorConvertor : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexMathematicsVectorConvertor()
        {
        }
        public object Instanciate()
        {
            return new RenriNex.Mathematics.VectorConvertor();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            RenriNex.Mathematics.VectorConvertor result = new RenriNex.Mathematics.VectorConvertor();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.VectorConvertor instance = source as RenriNex.Mathematics.VectorConvertor;
            RenriNex.Mathematics.VectorConvertor newInstance = target as RenriNex.Mathematics.VectorConvertor;
            if (instance == null) return;
            if (newInstance == null) return;
            e.RegisterClone(source, newInstance);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Mathematics.VectorConvertor instance = (RenriNex.Mathematics.VectorConvertor)value;
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Mathematics.VectorConvertor instance = (RenriNex.Mathematics.VectorConvertor)value;
        }
    }
    /// <summary>
    /// Handles ColorConvertor; no members are declared, written or copied, so clones and loaded
    /// objects keep constructor defaults.
    /// </summary>
    public class ExtensionSerializerRenriNexMathematicsColorConvertor : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexMathematicsColorConvertor()
        {
        }
        public object Instanciate()
        {
            return new RenriNex.Mathematics.ColorConvertor();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            RenriNex.Mathematics.ColorConvertor result = new RenriNex.Mathematics.ColorConvertor();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.ColorConvertor instance = source as RenriNex.Mathematics.ColorConvertor;
            RenriNex.Mathematics.ColorConvertor newInstance = target as RenriNex.Mathematics.ColorConvertor;
            if (instance == null) return;
            if (newInstance == null) return;
            e.RegisterClone(source, newInstance);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Mathematics.ColorConvertor instance = (RenriNex.Mathematics.ColorConvertor)value;
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Mathematics.ColorConvertor instance = (RenriNex.Mathematics.ColorConvertor)value;
        }
    }
#endif
    /// <summary>
    /// Handles Triangulator; no members are declared, written or copied, so clones and loaded
    /// objects keep constructor defaults.
    /// </summary>
    public class ExtensionSerializerRenriNexMathematicsTriangulationTriangulator : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexMathematicsTriangulationTriangulator()
        {
        }
        public object Instanciate()
        {
            return new RenriNex.Mathematics.Triangulation.Triangulator();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            RenriNex.Mathematics.Triangulation.Triangulator result = new RenriNex.Mathematics.Triangulation.Triangulator();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.Triangulation.Triangulator instance = source as RenriNex.Mathematics.Triangulation.Triangulator;
            RenriNex.Mathematics.Triangulation.Triangulator newInstance = target as RenriNex.Mathematics.Triangulation.Triangulator;
            if (instance == null) return;
            if (newInstance == null) return;
            e.RegisterClone(source, newInstance);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Mathematics.Triangulation.Triangulator instance = (RenriNex.Mathematics.Triangulation.Triangulator)value;
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Mathematics.Triangulation.Triangulator instance = (RenriNex.Mathematics.Triangulation.Triangulator)value;
        }
    }
    /// <summary>
    /// Handles EventDataCirlceAttack; the serialized layout is Center (Vector) followed by Radius
    /// (float), and Serialize, Deserialize and SerializeHeader must list them in that same order.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataCirlceAttack : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerStandartBehaviorsStrongmenEventDataCirlceAttack()
        {
        }
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.EventDataCirlceAttack();
        }
        /// <summary>
        /// Property names and type names here describe the stream layout, so the order must match
        /// the Write calls in Serialize and the Read calls in Deserialize.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The Vector type is named both as a string and as a Type; renaming the type means
            // updating both.
            e.AddProperty("Center", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Radius", "System.Single", typeof(float), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Null in gives null out; any other value goes through CloneMembers, which silently
            // copies nothing if the type does not match.
            if (value == null) return value;
            StandartBehaviors.Strongmen.EventDataCirlceAttack result = new StandartBehaviors.Strongmen.EventDataCirlceAttack();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataCirlceAttack instance = source as StandartBehaviors.Strongmen.EventDataCirlceAttack;
            StandartBehaviors.Strongmen.EventDataCirlceAttack newInstance = target as StandartBehaviors.Strongmen.EventDataCirlceAttack;
            // A source of another type leaves the new instance with default values instead of
            // throwing, because the as-casts give null.
            if (instance == null) return;
            if (newInstance == null) return;
            // Registration comes before the member copies, so a clone request for the same source
            // made while copying can find this instance.
            e.RegisterClone(source, newInstance);
            // Center is assigned directly, so a reference-type Vector would be shared between
            // source and clone rather than copied.
            newInstance.Center = instance.Center;
            newInstance.Radius = instance.Radius;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for other types, unlike CloneMembers,
            // which returns quietly.
            StandartBehaviors.Strongmen.EventDataCirlceAttack instance = (StandartBehaviors.Strongmen.EventDataCirlceAttack)value;
            // For example, a Center at (3, 4) with Radius 2.5 is written as the vector first and
            // then 2.5, and Deserialize reads them back in the same order.
            e.Write<RenriNex.Mathematics.Vector>((RenriNex.Mathematics.Vector)instance.Center);
            e.Write((System.Single)instance.Radius);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataCirlceAttack instance = (StandartBehaviors.Strongmen.EventDataCirlceAttack)value;
            instance.Center = e.Read<RenriNex.Mathematics.Vector>();
            // The reads must follow the order of the writes: a float read where the vector was
            // written would misalign every value after it.
            instance.Radius = e.Read<float>();
        }
    }
    /// <summary>
    /// EventDataEnemyCirlceAttack is handled through its EventDataCirlceAttack members only, so its
    /// stream is identical to the base attack's: Center then Radius.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataEnemyCirlceAttack : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerStandartBehaviorsStrongmenEventDataEnemyCirlceAttack()
        {
        }
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack();
        }
        /// <summary>
        /// The header matches the base attack exactly, so both types describe the same stream
        /// layout.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Center", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Radius", "System.Single", typeof(float), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack result = new StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack instance = source as StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack;
            StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack newInstance = target as StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack;
            if (instance == null) return;
            if (newInstance == null) return;
            // Center and Radius are reached through the base type, so only base members are
            // copied; any member added to the enemy type would also need a line here.
            e.RegisterClone(source, newInstance);
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)newInstance).Center = ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Center;
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)newInstance).Radius = ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Radius;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack instance = (StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack)value;
            // The write order matches the base attack's: Center, then Radius.
            e.Write<RenriNex.Mathematics.Vector>((RenriNex.Mathematics.Vector)((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Center);
            e.Write((System.Single)((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Radius);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack instance = (StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack)value;
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Center = e.Read<RenriNex.Mathematics.Vector>();
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Radius = e.Read<float>();
        }
    }
    /// <summary>
    /// EventDataPlayerCirlceAttack writes its own AttackIndex before the inherited Center and
    /// Radius; reordering any of the three breaks previously saved data.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerCirlceAttack : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerCirlceAttack()
        {
        }
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // AttackIndex is listed first because Serialize writes it before the inherited
            // members.
            e.AddProperty("AttackIndex", "System.Int32", typeof(int), null);
            e.AddProperty("Center", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Radius", "System.Single", typeof(float), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack result = new StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack instance = source as StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack;
            StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack newInstance = target as StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack;
            if (instance == null) return;
            if (newInstance == null) return;
            e.RegisterClone(source, newInstance);
            // AttackIndex is a value copy; the inherited Center and Radius follow, copied through
            // the base type.
            newInstance.AttackIndex = instance.AttackIndex;
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)newInstance).Center = ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Center;
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)newInstance).Radius = ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Radius;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack instance = (StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack)value;
            // The int goes first; a reader expecting the base attack layout would take its bytes
            // as the start of Center.
            e.Write((System.Int32)instance.AttackIndex);
            e.Write<RenriNex.Mathematics.Vector>((RenriNex.Mathematics.Vector)((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Center);
            e.Write((System.Single)((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Radius);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack instance = (StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack)value;
            // AttackIndex is read before Center and Radius, the same order Serialize writes them.
            instance.AttackIndex = e.Read<int>();
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Center = e.Read<RenriNex.Mathematics.Vector>();
            ((StandartBehaviors.Strongmen.EventDataCirlceAttack)instance).Radius = e.Read<float>();
        }
    }
    /// <summary>
    /// EventDataPlayerDamageContact carries a single boolean, Throns, and its stream holds only
    /// that one value.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerDamageContact : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerDamageContact()
        {
        }
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.EventDataPlayerDamageContact();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The property name is spelled "Throns" to match the member; if the stored name is
            // used to match old data, renaming it breaks loading.
            e.AddProperty("Throns", "System.Boolean", typeof(bool), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null) return value;
            StandartBehaviors.Strongmen.EventDataPlayerDamageContact result = new StandartBehaviors.Strongmen.EventDataPlayerDamageContact();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerDamageContact instance = source as StandartBehaviors.Strongmen.EventDataPlayerDamageContact;
            StandartBehaviors.Strongmen.EventDataPlayerDamageContact newInstance = target as StandartBehaviors.Strongmen.EventDataPlayerDamageContact;
            if (instance == null) return;
            if (newInstance == null) return;
            e.RegisterClone(source, newInstance);
            // A plain bool copy is the whole clone state of this type.
            newInstance.Throns = instance.Throns;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerDamageContact instance = (StandartBehaviors.Strongmen.EventDataPlayerDamageContact)value;
            // Only the single boolean is written, so this type's stream is one value long.
            e.Write((System.Boolean)instance.Throns);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.EventDataPlayerDamageContact instance = (StandartBehaviors.Strongmen.EventDataPlayerDamageContact)value;
            instance.Throns = e.Read<bool>();
        }
    }
}
