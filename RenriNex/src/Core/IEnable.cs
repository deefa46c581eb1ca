/*
 * Exposes an on/off flag that can be both read and set.
 */
namespace RenriNex.Core
{
    public interface IEnable
    {
        bool Enabled { get; set; }
    }
}
