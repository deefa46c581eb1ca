/*
 * Animation names stored as skeleton native data; the controller gives one to each state: idle,
 * get-ready, run and defeat.
 */
using RenriNex.Core;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyOptions : EnemyNativeDataBase
    {
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameDefeat { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameRun { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameIdle { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameGetRady { get; set; }
    }
}
