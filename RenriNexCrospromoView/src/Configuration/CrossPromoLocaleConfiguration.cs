/*
 * Plain holder for one locale's backend area names and user-facing strings, selected through
 * CrossPromoConfiguration.Locale.
 */
namespace RenriNex.CrospromoView.Configuration
{
    public class CrossPromoLocaleConfiguration
    {
        //_universalCrossPromoStartupListIOS_en
        //_universalCrossPromoStartupListIOS
        public string StartSceneAreaName;

        //_universalCrossPromoListIOS
        //_universalCrossPromoListIOS_en
        public string CrossPromoSceneAreaName;

        //parental
        public string ParentalMessage;
        public string LoadingError;
    }
}
