/*
 * Handles a GameSavePanelShared, whose only member here is InternalOptions, a
 * GameSavePanelInternal that the GameSavePanelInternal serializer handles. Cloning and streaming
 * pass that member as a reference through CloneRef, WriteRef and ReadRef, so its two fields are
 * not copied here.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiBackendGameSavePanelShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.Backend.GameSavePanelShared();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Platformer.Gui.Backend.GameSavePanelInternal", typeof(global::Platformer.Gui.Backend.GameSavePanelInternal), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.Backend.GameSavePanelShared();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Does nothing when either argument is not a GameSavePanelShared, and the target stays as
        /// constructed. Otherwise it registers the pair before cloning InternalOptions.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.Backend.GameSavePanelShared;
            var _target = target as global::Platformer.Gui.Backend.GameSavePanelShared;
            if (_source == null) return;
            if (_target == null) return;
            e.RegisterClone(source, _target);
            _target.InternalOptions = e.CloneRef<global::Platformer.Gui.Backend.GameSavePanelInternal>(_source.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.Backend.GameSavePanelShared)value;
            e.WriteRef<global::Platformer.Gui.Backend.GameSavePanelInternal>(_value.InternalOptions);
        }

        /// <summary>
        /// Assigns into an existing instance, such as one from Instanciate, so the object must
        /// exist before this runs.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.Backend.GameSavePanelShared)value;
            _value.InternalOptions = e.ReadRef<global::Platformer.Gui.Backend.GameSavePanelInternal>();
        }
    }

}
