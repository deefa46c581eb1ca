/*
 * Per-locale naming settings: Android activity and app names, an iOS app name, and four start and
 * cross-promo scene-area names that each start with a fixed string.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class LocaleData : INamed
    {
        public string Name { get; set; }

        /// <summary>
        /// No initializer, so these three stay null until set.
        /// </summary>
        public string AndroidActivityName { get; set; }
        public string AndroidAppName { get; set; }
        public string IosAppName { get; set; }
        /// <summary>
        /// The attribute repeats each initializer as a quoted literal, so changing a default means
        /// changing both.
        /// </summary>
        [BranoniaDefaultValue("\"_universalCrossPromoStartupListAndroid_en\"")]
        public string AndroidStartSceneAreaName { get; set; } = "_universalCrossPromoStartupListAndroid_en";
        [BranoniaDefaultValue("\"_universalCrossPromoListAndroid_en\"")]
        public string AndroidCrossPromoSceneAreaName { get; set; } = "_universalCrossPromoListAndroid_en";
        [BranoniaDefaultValue("\"_universalCrossPromoStartupListIOS_en\"")]
        public string IosStartSceneAreaName { get; set; } = "_universalCrossPromoStartupListIOS_en";
        [BranoniaDefaultValue("\"_universalCrossPromoListIOS_en\"")]
        public string IosCrossPromoSceneAreaName { get; set; } = "_universalCrossPromoListIOS_en";
    }

}
