/*
 * Settable flag that marks an object as static data.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface IStaticData
    {
        bool IsStaticData { get; set; }
    }
}
