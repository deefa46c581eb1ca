/*
 * Keeps the component array given to Construct, points each component back to this entity, looks
 * up components by type, and updates the enabled ones unless the entity itself is disabled.
 * Construct must run first, since the array is null until then.
 */
using RenriNex.CrospromoView.Components;

namespace RenriNex.CrospromoView.Entities
{
    public class Entity
    {
        #region Fields

        public bool Enabled = true;

        Component[] _components;
        #endregion

        #region Component Management

        /// <summary>
        /// Returns the first match in array order; a subclass also matches its base type. Returns
        /// null when none match.
        /// </summary>
        public T Component<T>() where T : Component
        {
            foreach (Component component in _components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        public void Construct(Component[] components)
        {
            _components = components; 

            foreach (Component component in components)
            {
                component.Entity = this;
            }
        }
        #endregion

        #region Updating

        /// <summary>
        /// Updates all enabled components on this entity
        /// </summary>
        /// <param name="e">The update arguments</param>
        public void UpdateComponents(CrossPromoUpdateArgs e)
        {
            // A disabled entity skips every component, whatever each component's own Enabled flag
            // says.
            if (Enabled == false)
                return;

            foreach (var component in _components)
            {
                if (component.Enabled)
                {
                    component.Update(e);
                }
            }
        }

        #endregion
    }
}
