using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Behaviour options of a placed prefab, holding the prefab-wide internal options of type
    /// TInternalOptions.
    /// </summary>
    public class PrefabBehaviorOptions<TInternalOptions> : BehaviorOptions, IBehaviorOptionsSender,
        IPrefabBehaviorInternalOptionsContainer, IBehaviorSynchronizeOptions
        where TInternalOptions : PrefabInternalOptions, new()
    {
        private TInternalOptions _internalOptions = new TInternalOptions();

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public BasicSceneObject Sender { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaTypeConverter("Expandable")]
        public TInternalOptions InternalOptions
        {
            get { return _internalOptions; }
            set { _internalOptions = value; }
        }

        PrefabInternalOptions IPrefabBehaviorInternalOptionsContainer.InternalOptions
        {
            get { return _internalOptions; }
            set { _internalOptions = value as TInternalOptions; }
        }

        /// <summary>
        /// Brings the options in line with the prefab: the internal options exist and know their
        /// sender, then the subclass copies what it needs from the context.
        /// </summary>
        public bool SynchronizeOptions(IPrefabContext context)
        {
            if (_internalOptions == null)
                _internalOptions = new TInternalOptions();
            _internalOptions.SetSender(context as BasicSceneObject ?? Sender);
            OnSynchronizeOptions(context);
            return true;
        }

        public virtual void OnSynchronizeOptions(IPrefabContext context)
        {
        }
    }
}
