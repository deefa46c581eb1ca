/*
 * Tracks one active mission together with how many of its steps have been confirmed so far.
 */
namespace OneDay.Model
{
    public class MissionContainer
    {
        public MissionModel Mission { get; set; }

        public int StepsConfirmed { get; set; }
    }
}
