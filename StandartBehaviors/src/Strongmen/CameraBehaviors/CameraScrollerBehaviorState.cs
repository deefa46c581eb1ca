/*
 * Holds a camera position and a selected level name, plus a static package variable name.
 */
namespace StandartBehaviors.Strongmen.CameraBehaviors
{
    public class CameraScrollerBehaviorState
    {
        public float CameraPositionX;
        public float CameraPositionY;
        public string SelectedLevelObjectName;

        public static string VariableName = "camera_scroller_behavior_state";
    }
}
