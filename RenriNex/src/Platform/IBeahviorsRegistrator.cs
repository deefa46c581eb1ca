/*
 * Registers behaviors and loads a DataPackage.
 */
using RenriNex.Objects.Models;

namespace RenriNex.Platform
{
    public interface IBeahviorsRegistrator
    {
        void Register();

        void LoadPackage(DataPackage package);
    }
}
