/*
 * Update hook for behaviors that takes UpdateArgs.
 */
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IUpdateBehavior
    {
        void Update(UpdateArgs e);
    }
}
