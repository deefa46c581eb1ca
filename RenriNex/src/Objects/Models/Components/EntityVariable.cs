using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// A named string value attached to an object; on load it becomes one of the owner's
    /// variables under the component's name.
    /// </summary>
    [GenerateBooster]
    public class EntityVariable : ObjectComponent<VisualObject>
    {
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Variable")]
        [BranoniaDisplayName("Value")]
        [BranoniaDescription("Value description")]
        public string Value { get; set; }

        public void Load()
        {
            var owner = Source;
            if (owner != null && !string.IsNullOrEmpty(Name))
                owner.SetVariable(Name, Value);
        }

        public override void Load(LoadArgs args)
        {
            Load();
        }
    }
}
