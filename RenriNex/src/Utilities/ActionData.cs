/*
 * Timing record for one named action: accumulated nano time, last start time, a float time and a
 * call count.
 */
namespace RenriNex.Utilities
{
    public class ActionData
    {
        public string Name;
        public long NanoTime;
        public long LastStartNanoTime;
        public float Time;
        public int CallsCount;

        public ActionData() { }
    }
}
