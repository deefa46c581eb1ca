/*
 * Holds a start scene index, saved under a fixed preferences key.
 */
namespace RenriNex.CrospromoView.Scenes {
  public class StartSceneUserData {
    public const string PreferencesKey = "crosspromo_start_scene_user_data";

    public int CrossPromoIndex { get; set; }
  }
}
