/*
 * Options that expose one settable radius for a circle fixture.
 */
namespace RenriNex.Objects.Behaviors {
    public interface IPhysicalCirleBehaviorOptions {
        float FixtureRadius { get; set; }
    }
}
