#pragma warning disable 1591

namespace RenriNex.AnalyticsAWS
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public class Resource {
    
    static Resource() {
        Android.Runtime.ResourceIdManager.UpdateIdValues();
    }
    
    public Resource() {
    }
    
    public class Attribute {
        
        // aapt resource value: 0x7f010000
        public static int adSize = 2130771968;
        
        // aapt resource value: 0x7f010001
        public static int adSizes = 2130771969;
        
        // aapt resource value: 0x7f010002
        public static int adUnitId = 2130771970;
        
        // aapt resource value: 0x7f010003
        public static int mapType = 2130771971;
        
        // aapt resource value: 0x7f010004
        public static int cameraBearing = 2130771972;
        
        // aapt resource value: 0x7f010005
        public static int cameraTargetLat = 2130771973;
        
        // aapt resource value: 0x7f010006
        public static int cameraTargetLng = 2130771974;
        
        // aapt resource value: 0x7f010007
        public static int cameraTilt = 2130771975;
        
        // aapt resource value: 0x7f010008
        public static int cameraZoom = 2130771976;
        
        // aapt resource value: 0x7f010009
        public static int uiCompass = 2130771977;
        
        // aapt resource value: 0x7f01000a
        public static int uiRotateGestures = 2130771978;
        
        // aapt resource value: 0x7f01000b
        public static int uiScrollGestures = 2130771979;
        
        // aapt resource value: 0x7f01000c
        public static int uiTiltGestures = 2130771980;
        
        // aapt resource value: 0x7f01000d
        public static int uiZoomControls = 2130771981;
        
        // aapt resource value: 0x7f01000e
        public static int uiZoomGestures = 2130771982;
        
        // aapt resource value: 0x7f01000f
        public static int useViewLifecycle = 2130771983;
        
        // aapt resource value: 0x7f010010
        public static int zOrderOnTop = 2130771984;
        
        static Attribute() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Attribute() {
        }
    }
    
    public class Color {
        
        // aapt resource value: 0x7f030009
        public static int common_action_bar_splitter = 2130903049;
        
        // aapt resource value: 0x7f030000
        public static int common_signin_btn_dark_text_default = 2130903040;
        
        // aapt resource value: 0x7f030002
        public static int common_signin_btn_dark_text_disabled = 2130903042;
        
        // aapt resource value: 0x7f030003
        public static int common_signin_btn_dark_text_focused = 2130903043;
        
        // aapt resource value: 0x7f030001
        public static int common_signin_btn_dark_text_pressed = 2130903041;
        
        // aapt resource value: 0x7f030008
        public static int common_signin_btn_default_background = 2130903048;
        
        // aapt resource value: 0x7f030004
        public static int common_signin_btn_light_text_default = 2130903044;
        
        // aapt resource value: 0x7f030006
        public static int common_signin_btn_light_text_disabled = 2130903046;
        
        // aapt resource value: 0x7f030007
        public static int common_signin_btn_light_text_focused = 2130903047;
        
        // aapt resource value: 0x7f030005
        public static int common_signin_btn_light_text_pressed = 2130903045;
        
        // aapt resource value: 0x7f03000a
        public static int common_signin_btn_text_dark = 2130903050;
        
        // aapt resource value: 0x7f03000b
        public static int common_signin_btn_text_light = 2130903051;
        
        static Color() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Color() {
        }
    }
    
    public class Drawable {
        
        // aapt resource value: 0x7f020000
        public static int common_signin_btn_icon_dark = 2130837504;
        
        // aapt resource value: 0x7f020001
        public static int common_signin_btn_icon_disabled_dark = 2130837505;
        
        // aapt resource value: 0x7f020002
        public static int common_signin_btn_icon_disabled_focus_dark = 2130837506;
        
        // aapt resource value: 0x7f020003
        public static int common_signin_btn_icon_disabled_focus_light = 2130837507;
        
        // aapt resource value: 0x7f020004
        public static int common_signin_btn_icon_disabled_light = 2130837508;
        
        // aapt resource value: 0x7f020005
        public static int common_signin_btn_icon_focus_dark = 2130837509;
        
        // aapt resource value: 0x7f020006
        public static int common_signin_btn_icon_focus_light = 2130837510;
        
        // aapt resource value: 0x7f020007
        public static int common_signin_btn_icon_light = 2130837511;
        
        // aapt resource value: 0x7f020008
        public static int common_signin_btn_icon_normal_dark = 2130837512;
        
        // aapt resource value: 0x7f020009
        public static int common_signin_btn_icon_normal_light = 2130837513;
        
        // aapt resource value: 0x7f02000a
        public static int common_signin_btn_icon_pressed_dark = 2130837514;
        
        // aapt resource value: 0x7f02000b
        public static int common_signin_btn_icon_pressed_light = 2130837515;
        
        // aapt resource value: 0x7f02000c
        public static int common_signin_btn_text_dark = 2130837516;
        
        // aapt resource value: 0x7f02000d
        public static int common_signin_btn_text_disabled_dark = 2130837517;
        
        // aapt resource value: 0x7f02000e
        public static int common_signin_btn_text_disabled_focus_dark = 2130837518;
        
        // aapt resource value: 0x7f02000f
        public static int common_signin_btn_text_disabled_focus_light = 2130837519;
        
        // aapt resource value: 0x7f020010
        public static int common_signin_btn_text_disabled_light = 2130837520;
        
        // aapt resource value: 0x7f020011
        public static int common_signin_btn_text_focus_dark = 2130837521;
        
        // aapt resource value: 0x7f020012
        public static int common_signin_btn_text_focus_light = 2130837522;
        
        // aapt resource value: 0x7f020013
        public static int common_signin_btn_text_light = 2130837523;
        
        // aapt resource value: 0x7f020014
        public static int common_signin_btn_text_normal_dark = 2130837524;
        
        // aapt resource value: 0x7f020015
        public static int common_signin_btn_text_normal_light = 2130837525;
        
        // aapt resource value: 0x7f020016
        public static int common_signin_btn_text_pressed_dark = 2130837526;
        
        // aapt resource value: 0x7f020017
        public static int common_signin_btn_text_pressed_light = 2130837527;
        
        // aapt resource value: 0x7f020018
        public static int ic_plusone_medium_off_client = 2130837528;
        
        // aapt resource value: 0x7f020019
        public static int ic_plusone_small_off_client = 2130837529;
        
        // aapt resource value: 0x7f02001a
        public static int ic_plusone_standard_off_client = 2130837530;
        
        // aapt resource value: 0x7f02001b
        public static int ic_plusone_tall_off_client = 2130837531;
        
        static Drawable() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Drawable() {
        }
    }
    
    public class Id {
        
        // aapt resource value: 0x7f060000
        public static int hybrid = 2131099648;
        
        // aapt resource value: 0x7f060001
        public static int none = 2131099649;
        
        // aapt resource value: 0x7f060002
        public static int normal = 2131099650;
        
        // aapt resource value: 0x7f060003
        public static int satellite = 2131099651;
        
        // aapt resource value: 0x7f060004
        public static int terrain = 2131099652;
        
        static Id() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Id() {
        }
    }
    
    public class Integer {
        
        // aapt resource value: 0x7f050000
        public static int google_play_services_version = 2131034112;
        
        static Integer() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Integer() {
        }
    }
    
    public class String {
        
        // aapt resource value: 0x7f04001c
        public static int ApplicationName = 2130968604;
        
        // aapt resource value: 0x7f04001b
        public static int Hello = 2130968603;
        
        // aapt resource value: 0x7f040015
        public static int auth_client_needs_enabling_title = 2130968597;
        
        // aapt resource value: 0x7f040016
        public static int auth_client_needs_installation_title = 2130968598;
        
        // aapt resource value: 0x7f040017
        public static int auth_client_needs_update_title = 2130968599;
        
        // aapt resource value: 0x7f040018
        public static int auth_client_play_services_err_notification_msg = 2130968600;
        
        // aapt resource value: 0x7f040019
        public static int auth_client_requested_by_msg = 2130968601;
        
        // aapt resource value: 0x7f040014
        public static int auth_client_using_bad_version_title = 2130968596;
        
        // aapt resource value: 0x7f040006
        public static int common_google_play_services_enable_button = 2130968582;
        
        // aapt resource value: 0x7f040005
        public static int common_google_play_services_enable_text = 2130968581;
        
        // aapt resource value: 0x7f040004
        public static int common_google_play_services_enable_title = 2130968580;
        
        // aapt resource value: 0x7f040003
        public static int common_google_play_services_install_button = 2130968579;
        
        // aapt resource value: 0x7f040001
        public static int common_google_play_services_install_text_phone = 2130968577;
        
        // aapt resource value: 0x7f040002
        public static int common_google_play_services_install_text_tablet = 2130968578;
        
        // aapt resource value: 0x7f040000
        public static int common_google_play_services_install_title = 2130968576;
        
        // aapt resource value: 0x7f04000c
        public static int common_google_play_services_invalid_account_text = 2130968588;
        
        // aapt resource value: 0x7f04000b
        public static int common_google_play_services_invalid_account_title = 2130968587;
        
        // aapt resource value: 0x7f04000a
        public static int common_google_play_services_network_error_text = 2130968586;
        
        // aapt resource value: 0x7f040009
        public static int common_google_play_services_network_error_title = 2130968585;
        
        // aapt resource value: 0x7f04000d
        public static int common_google_play_services_unknown_issue = 2130968589;
        
        // aapt resource value: 0x7f040010
        public static int common_google_play_services_unsupported_date_text = 2130968592;
        
        // aapt resource value: 0x7f04000f
        public static int common_google_play_services_unsupported_text = 2130968591;
        
        // aapt resource value: 0x7f04000e
        public static int common_google_play_services_unsupported_title = 2130968590;
        
        // aapt resource value: 0x7f040011
        public static int common_google_play_services_update_button = 2130968593;
        
        // aapt resource value: 0x7f040008
        public static int common_google_play_services_update_text = 2130968584;
        
        // aapt resource value: 0x7f040007
        public static int common_google_play_services_update_title = 2130968583;
        
        // aapt resource value: 0x7f040012
        public static int common_signin_button_text = 2130968594;
        
        // aapt resource value: 0x7f040013
        public static int common_signin_button_text_long = 2130968595;
        
        // aapt resource value: 0x7f04001d
        public static int library_name = 2130968605;
        
        // aapt resource value: 0x7f04001a
        public static int location_client_powered_by_google = 2130968602;
        
        static String() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private String() {
        }
    }
    
    public class Styleable {
        
        // aapt resource value: { 7f010000,7f010001,7f010002 }
        public static int[] AdsAttrs = new int[] {
                2130771968,
                2130771969,
                2130771970};
        
        // aapt resource value: 0
        public static int AdsAttrs_adSize = 0;
        
        // aapt resource value: 1
        public static int AdsAttrs_adSizes = 1;
        
        // aapt resource value: 2
        public static int AdsAttrs_adUnitId = 2;
        
        // aapt resource value: { 7f010003,7f010004,7f010005,7f010006,7f010007,7f010008,7f010009,7f01000a,7f01000b,7f01000c,7f01000d,7f01000e,7f01000f,7f010010 }
        public static int[] MapAttrs = new int[] {
                2130771971,
                2130771972,
                2130771973,
                2130771974,
                2130771975,
                2130771976,
                2130771977,
                2130771978,
                2130771979,
                2130771980,
                2130771981,
                2130771982,
                2130771983,
                2130771984};
        
        // aapt resource value: 1
        public static int MapAttrs_cameraBearing = 1;
        
        // aapt resource value: 2
        public static int MapAttrs_cameraTargetLat = 2;
        
        // aapt resource value: 3
        public static int MapAttrs_cameraTargetLng = 3;
        
        // aapt resource value: 4
        public static int MapAttrs_cameraTilt = 4;
        
        // aapt resource value: 5
        public static int MapAttrs_cameraZoom = 5;
        
        // aapt resource value: 0
        public static int MapAttrs_mapType = 0;
        
        // aapt resource value: 6
        public static int MapAttrs_uiCompass = 6;
        
        // aapt resource value: 7
        public static int MapAttrs_uiRotateGestures = 7;
        
        // aapt resource value: 8
        public static int MapAttrs_uiScrollGestures = 8;
        
        // aapt resource value: 9
        public static int MapAttrs_uiTiltGestures = 9;
        
        // aapt resource value: 10
        public static int MapAttrs_uiZoomControls = 10;
        
        // aapt resource value: 11
        public static int MapAttrs_uiZoomGestures = 11;
        
        // aapt resource value: 12
        public static int MapAttrs_useViewLifecycle = 12;
        
        // aapt resource value: 13
        public static int MapAttrs_zOrderOnTop = 13;
        
        static Styleable() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Styleable() {
        }
    }
}
}
#pragma warning restore 1591
