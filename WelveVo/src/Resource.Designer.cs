#pragma warning disable 1591

namespace WelveVo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
            global::RenriNex.Ad.Resource.Animation.advertisement = global::WelveVo.Resource.Animation.advertisement;
            global::RenriNex.Ad.Resource.Animation.loading_animation = global::WelveVo.Resource.Animation.loading_animation;
            global::RenriNex.Ad.Resource.Drawable.browser_background = global::WelveVo.Resource.Drawable.browser_background;
            global::RenriNex.Ad.Resource.Drawable.browser_close = global::WelveVo.Resource.Drawable.browser_close;
            global::RenriNex.Ad.Resource.Drawable.browser_left_arrow = global::WelveVo.Resource.Drawable.browser_left_arrow;
            global::RenriNex.Ad.Resource.Drawable.browser_refresh = global::WelveVo.Resource.Drawable.browser_refresh;
            global::RenriNex.Ad.Resource.Drawable.browser_right_arrow = global::WelveVo.Resource.Drawable.browser_right_arrow;
            global::RenriNex.Ad.Resource.Drawable.browser_unleft_arrow = global::WelveVo.Resource.Drawable.browser_unleft_arrow;
            global::RenriNex.Ad.Resource.Drawable.browser_unright_arrow = global::WelveVo.Resource.Drawable.browser_unright_arrow;
            global::RenriNex.Ad.Resource.Drawable.btn_ad_bg = global::WelveVo.Resource.Drawable.btn_ad_bg;
            global::RenriNex.Ad.Resource.Drawable.btnstyle = global::WelveVo.Resource.Drawable.btnstyle;
            global::RenriNex.Ad.Resource.Drawable.cmasdk_market_top_gp = global::WelveVo.Resource.Drawable.cmasdk_market_top_gp;
            global::RenriNex.Ad.Resource.Drawable.ico_banner_mid_cm = global::WelveVo.Resource.Drawable.ico_banner_mid_cm;
            global::RenriNex.Ad.Resource.Drawable.ico_cm = global::WelveVo.Resource.Drawable.ico_cm;
            global::RenriNex.Ad.Resource.Drawable.img_interstitial_ads_cm_icon = global::WelveVo.Resource.Drawable.img_interstitial_ads_cm_icon;
            global::RenriNex.Ad.Resource.Drawable.img_interstitial_ads_icon = global::WelveVo.Resource.Drawable.img_interstitial_ads_icon;
            global::RenriNex.Ad.Resource.Drawable.img_interstitial_adsby_bg = global::WelveVo.Resource.Drawable.img_interstitial_adsby_bg;
            global::RenriNex.Ad.Resource.Drawable.img_interstitial_close_icon = global::WelveVo.Resource.Drawable.img_interstitial_close_icon;
            global::RenriNex.Ad.Resource.Drawable.interstital_ad_body_bg = global::WelveVo.Resource.Drawable.interstital_ad_body_bg;
            global::RenriNex.Ad.Resource.Drawable.progressbar = global::WelveVo.Resource.Drawable.progressbar;
            global::RenriNex.Ad.Resource.Drawable.vast_close = global::WelveVo.Resource.Drawable.vast_close;
            global::RenriNex.Ad.Resource.Drawable.vast_install = global::WelveVo.Resource.Drawable.vast_install;
            global::RenriNex.Ad.Resource.Drawable.vast_progress_style = global::WelveVo.Resource.Drawable.vast_progress_style;
            global::RenriNex.Ad.Resource.Drawable.vast_shrink = global::WelveVo.Resource.Drawable.vast_shrink;
            global::RenriNex.Ad.Resource.Drawable.vast_stranch = global::WelveVo.Resource.Drawable.vast_stranch;
            global::RenriNex.Ad.Resource.Drawable.vast_volume_off = global::WelveVo.Resource.Drawable.vast_volume_off;
            global::RenriNex.Ad.Resource.Drawable.vast_volume_on = global::WelveVo.Resource.Drawable.vast_volume_on;
            global::RenriNex.Ad.Resource.Drawable.vast_watchagain = global::WelveVo.Resource.Drawable.vast_watchagain;
            global::RenriNex.Ad.Resource.Id.browser_back = global::WelveVo.Resource.Id.browser_back;
            global::RenriNex.Ad.Resource.Id.browser_close = global::WelveVo.Resource.Id.browser_close;
            global::RenriNex.Ad.Resource.Id.browser_forward = global::WelveVo.Resource.Id.browser_forward;
            global::RenriNex.Ad.Resource.Id.browser_refresh = global::WelveVo.Resource.Id.browser_refresh;
            global::RenriNex.Ad.Resource.Id.btn_calltoaction = global::WelveVo.Resource.Id.btn_calltoaction;
            global::RenriNex.Ad.Resource.Id.cm_icon = global::WelveVo.Resource.Id.cm_icon;
            global::RenriNex.Ad.Resource.Id.cover_top = global::WelveVo.Resource.Id.cover_top;
            global::RenriNex.Ad.Resource.Id.framelayout = global::WelveVo.Resource.Id.framelayout;
            global::RenriNex.Ad.Resource.Id.full_screen_video = global::WelveVo.Resource.Id.full_screen_video;
            global::RenriNex.Ad.Resource.Id.img_icon = global::WelveVo.Resource.Id.img_icon;
            global::RenriNex.Ad.Resource.Id.img_mainbackground = global::WelveVo.Resource.Id.img_mainbackground;
            global::RenriNex.Ad.Resource.Id.iv_close = global::WelveVo.Resource.Id.iv_close;
            global::RenriNex.Ad.Resource.Id.iv_coverimage = global::WelveVo.Resource.Id.iv_coverimage;
            global::RenriNex.Ad.Resource.Id.iv_icon = global::WelveVo.Resource.Id.iv_icon;
            global::RenriNex.Ad.Resource.Id.jump_to_main = global::WelveVo.Resource.Id.jump_to_main;
            global::RenriNex.Ad.Resource.Id.ll_ad_body = global::WelveVo.Resource.Id.ll_ad_body;
            global::RenriNex.Ad.Resource.Id.ll_ad_detail = global::WelveVo.Resource.Id.ll_ad_detail;
            global::RenriNex.Ad.Resource.Id.ll_parentGroup = global::WelveVo.Resource.Id.ll_parentGroup;
            global::RenriNex.Ad.Resource.Id.main_rl = global::WelveVo.Resource.Id.main_rl;
            global::RenriNex.Ad.Resource.Id.number = global::WelveVo.Resource.Id.number;
            global::RenriNex.Ad.Resource.Id.panel_ll = global::WelveVo.Resource.Id.panel_ll;
            global::RenriNex.Ad.Resource.Id.rl_contentview = global::WelveVo.Resource.Id.rl_contentview;
            global::RenriNex.Ad.Resource.Id.rl_time_layout = global::WelveVo.Resource.Id.rl_time_layout;
            global::RenriNex.Ad.Resource.Id.root_view = global::WelveVo.Resource.Id.root_view;
            global::RenriNex.Ad.Resource.Id.tv_ad_detail = global::WelveVo.Resource.Id.tv_ad_detail;
            global::RenriNex.Ad.Resource.Id.tv_btn = global::WelveVo.Resource.Id.tv_btn;
            global::RenriNex.Ad.Resource.Id.tv_cancel = global::WelveVo.Resource.Id.tv_cancel;
            global::RenriNex.Ad.Resource.Id.tv_des = global::WelveVo.Resource.Id.tv_des;
            global::RenriNex.Ad.Resource.Id.tv_description = global::WelveVo.Resource.Id.tv_description;
            global::RenriNex.Ad.Resource.Id.tv_download = global::WelveVo.Resource.Id.tv_download;
            global::RenriNex.Ad.Resource.Id.tv_title = global::WelveVo.Resource.Id.tv_title;
            global::RenriNex.Ad.Resource.Id.vast_ad = global::WelveVo.Resource.Id.vast_ad;
            global::RenriNex.Ad.Resource.Id.vast_detail = global::WelveVo.Resource.Id.vast_detail;
            global::RenriNex.Ad.Resource.Id.vast_full_img_stranch = global::WelveVo.Resource.Id.vast_full_img_stranch;
            global::RenriNex.Ad.Resource.Id.vast_full_img_volume = global::WelveVo.Resource.Id.vast_full_img_volume;
            global::RenriNex.Ad.Resource.Id.vast_img_stranch = global::WelveVo.Resource.Id.vast_img_stranch;
            global::RenriNex.Ad.Resource.Id.vast_img_volume = global::WelveVo.Resource.Id.vast_img_volume;
            global::RenriNex.Ad.Resource.Id.vast_install = global::WelveVo.Resource.Id.vast_install;
            global::RenriNex.Ad.Resource.Id.vast_progress = global::WelveVo.Resource.Id.vast_progress;
            global::RenriNex.Ad.Resource.Id.vast_rl = global::WelveVo.Resource.Id.vast_rl;
            global::RenriNex.Ad.Resource.Id.vast_small_ad = global::WelveVo.Resource.Id.vast_small_ad;
            global::RenriNex.Ad.Resource.Id.vast_small_view_close = global::WelveVo.Resource.Id.vast_small_view_close;
            global::RenriNex.Ad.Resource.Id.vast_watch_again = global::WelveVo.Resource.Id.vast_watch_again;
            global::RenriNex.Ad.Resource.Id.vertical_line = global::WelveVo.Resource.Id.vertical_line;
            global::RenriNex.Ad.Resource.Id.video_full_screen = global::WelveVo.Resource.Id.video_full_screen;
            global::RenriNex.Ad.Resource.Id.video_full_screen_progress = global::WelveVo.Resource.Id.video_full_screen_progress;
            global::RenriNex.Ad.Resource.Id.wait_progressbar = global::WelveVo.Resource.Id.wait_progressbar;
            global::RenriNex.Ad.Resource.Id.webview = global::WelveVo.Resource.Id.webview;
            global::RenriNex.Ad.Resource.Id.webview_rl = global::WelveVo.Resource.Id.webview_rl;
            global::RenriNex.Ad.Resource.Layout.activity_picks_browser = global::WelveVo.Resource.Layout.activity_picks_browser;
            global::RenriNex.Ad.Resource.Layout.activity_picks_loading = global::WelveVo.Resource.Layout.activity_picks_loading;
            global::RenriNex.Ad.Resource.Layout.cm_activity_full_screen_video = global::WelveVo.Resource.Layout.cm_activity_full_screen_video;
            global::RenriNex.Ad.Resource.Layout.cm_activity_picks_interstitial = global::WelveVo.Resource.Layout.cm_activity_picks_interstitial;
            global::RenriNex.Ad.Resource.Layout.cm_splash_time = global::WelveVo.Resource.Layout.cm_splash_time;
            global::RenriNex.Ad.Resource.Layout.cm_vast_ad_layout = global::WelveVo.Resource.Layout.cm_vast_ad_layout;
            global::RenriNex.Ad.Resource.Layout.cm_vast_small_view = global::WelveVo.Resource.Layout.cm_vast_small_view;
            global::RenriNex.Ad.Resource.Layout.gps_dialog = global::WelveVo.Resource.Layout.gps_dialog;
            global::RenriNex.Ad.Resource.Layout.origin_picks_banner_mid = global::WelveVo.Resource.Layout.origin_picks_banner_mid;
            global::RenriNex.Ad.Resource.Layout.origin_picks_banner_smail = global::WelveVo.Resource.Layout.origin_picks_banner_smail;
            global::RenriNex.Ad.Resource.String.app_name = global::WelveVo.Resource.String.app_name;
            global::RenriNex.Ad.Resource.String.cancel = global::WelveVo.Resource.String.cancel;
            global::RenriNex.Ad.Resource.String.download = global::WelveVo.Resource.String.download;
            global::RenriNex.Ad.Resource.String.downloading = global::WelveVo.Resource.String.downloading;
            global::RenriNex.Ad.Resource.String.gps_prompt_context = global::WelveVo.Resource.String.gps_prompt_context;
            global::RenriNex.Ad.Resource.String.gps_prompt_title = global::WelveVo.Resource.String.gps_prompt_title;
            global::RenriNex.Ad.Resource.String.library_name = global::WelveVo.Resource.String.library_name;
            global::RenriNex.Ad.Resource.Style.cm_interstital = global::WelveVo.Resource.Style.cm_interstital;
            global::RenriNex.Social.Android.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
            global::RenriNex.Social.Android.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
            global::RenriNex.Social.Android.Resource.String.library_name = global::WelveVo.Resource.String.library_name;
            global::PCLCrypto.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
            global::PCLCrypto.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
            global::PCLStorage.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
            global::PCLStorage.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
        }
        
        public class Animation {
            
            public const int advertisement = 2130968576;
            
            public const int loading_animation = 2130968577;
            
            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation() {
            }
        }
        
        public class Attribute {
            
            public const int adSize = 2130771974;
            
            public const int adSizes = 2130771975;
            
            public const int adUnitId = 2130771976;
            
            public const int buttonSize = 2130771971;
            
            public const int circleCrop = 2130771970;
            
            public const int colorScheme = 2130771972;
            
            public const int imageAspectRatio = 2130771969;
            
            public const int imageAspectRatioAdjust = 2130771968;
            
            public const int scopeUris = 2130771973;
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Color {
            
            public const int common_google_signin_btn_text_dark = 2131230728;
            
            public const int common_google_signin_btn_text_dark_default = 2131230720;
            
            public const int common_google_signin_btn_text_dark_disabled = 2131230721;
            
            public const int common_google_signin_btn_text_dark_focused = 2131230722;
            
            public const int common_google_signin_btn_text_dark_pressed = 2131230723;
            
            public const int common_google_signin_btn_text_light = 2131230729;
            
            public const int common_google_signin_btn_text_light_default = 2131230724;
            
            public const int common_google_signin_btn_text_light_disabled = 2131230725;
            
            public const int common_google_signin_btn_text_light_focused = 2131230726;
            
            public const int common_google_signin_btn_text_light_pressed = 2131230727;
            
            public const int common_google_signin_btn_tint = 2131230730;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public class Drawable {
            
            public const int browser_background = 2130837504;
            
            public const int browser_close = 2130837505;
            
            public const int browser_left_arrow = 2130837506;
            
            public const int browser_refresh = 2130837507;
            
            public const int browser_right_arrow = 2130837508;
            
            public const int browser_unleft_arrow = 2130837509;
            
            public const int browser_unright_arrow = 2130837510;
            
            public const int btn_ad_bg = 2130837511;
            
            public const int btnstyle = 2130837512;
            
            public const int cmasdk_market_top_gp = 2130837513;
            
            public const int common_full_open_on_phone = 2130837514;
            
            public const int common_google_signin_btn_icon_dark = 2130837515;
            
            public const int common_google_signin_btn_icon_dark_focused = 2130837516;
            
            public const int common_google_signin_btn_icon_dark_normal = 2130837517;
            
            public const int common_google_signin_btn_icon_dark_normal_background = 2130837518;
            
            public const int common_google_signin_btn_icon_disabled = 2130837519;
            
            public const int common_google_signin_btn_icon_light = 2130837520;
            
            public const int common_google_signin_btn_icon_light_focused = 2130837521;
            
            public const int common_google_signin_btn_icon_light_normal = 2130837522;
            
            public const int common_google_signin_btn_icon_light_normal_background = 2130837523;
            
            public const int common_google_signin_btn_text_dark = 2130837524;
            
            public const int common_google_signin_btn_text_dark_focused = 2130837525;
            
            public const int common_google_signin_btn_text_dark_normal = 2130837526;
            
            public const int common_google_signin_btn_text_dark_normal_background = 2130837527;
            
            public const int common_google_signin_btn_text_disabled = 2130837528;
            
            public const int common_google_signin_btn_text_light = 2130837529;
            
            public const int common_google_signin_btn_text_light_focused = 2130837530;
            
            public const int common_google_signin_btn_text_light_normal = 2130837531;
            
            public const int common_google_signin_btn_text_light_normal_background = 2130837532;
            
            public const int googleg_disabled_color_18 = 2130837533;
            
            public const int googleg_standard_color_18 = 2130837534;
            
            public const int ico_banner_mid_cm = 2130837535;
            
            public const int ico_cm = 2130837536;
            
            public const int Icon = 2130837537;
            
            public const int img_interstitial_ads_cm_icon = 2130837538;
            
            public const int img_interstitial_ads_icon = 2130837539;
            
            public const int img_interstitial_adsby_bg = 2130837540;
            
            public const int img_interstitial_close_icon = 2130837541;
            
            public const int interstital_ad_body_bg = 2130837542;
            
            public const int launch_android = 2130837543;
            
            public const int LoadingBG = 2130837544;
            
            public const int progress_bar = 2130837545;
            
            public const int progressbar = 2130837546;
            
            public const int scaled_background = 2130837547;
            
            public const int vast_close = 2130837548;
            
            public const int vast_install = 2130837549;
            
            public const int vast_progress_style = 2130837550;
            
            public const int vast_shrink = 2130837551;
            
            public const int vast_stranch = 2130837552;
            
            public const int vast_volume_off = 2130837553;
            
            public const int vast_volume_on = 2130837554;
            
            public const int vast_watchagain = 2130837555;
            
            public const int Splash = 2130837556;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Fraction {
            
            public const int launch_image_scale = 2131296256;
            
            static Fraction() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Fraction() {
            }
        }
        
        public class Id {
            
            public const int adjust_height = 2131361792;
            
            public const int adjust_width = 2131361793;
            
            public const int appIcon = 2131361854;
            
            public const int appodealBannerView = 2131361844;
            
            public const int auto = 2131361798;
            
            public const int browser_back = 2131361803;
            
            public const int browser_close = 2131361806;
            
            public const int browser_forward = 2131361804;
            
            public const int browser_refresh = 2131361805;
            
            public const int btn_calltoaction = 2131361824;
            
            public const int cm_icon = 2131361849;
            
            public const int cover_top = 2131361835;
            
            public const int dark = 2131361799;
            
            public const int description = 2131361857;
            
            public const int framelayout = 2131361851;
            
            public const int full_screen_video = 2131361810;
            
            public const int icon_only = 2131361795;
            
            public const int imageView = 2131361852;
            
            public const int img_icon = 2131361846;
            
            public const int img_mainbackground = 2131361848;
            
            public const int iv_close = 2131361817;
            
            public const int iv_coverimage = 2131361822;
            
            public const int iv_icon = 2131361820;
            
            public const int jump_to_main = 2131361828;
            
            public const int light = 2131361800;
            
            public const int ll_ad_body = 2131361816;
            
            public const int ll_ad_detail = 2131361818;
            
            public const int ll_parentGroup = 2131361845;
            
            public const int main_rl = 2131361801;
            
            public const int none = 2131361794;
            
            public const int number = 2131361826;
            
            public const int panel_ll = 2131361802;
            
            public const int paused_text = 2131361861;
            
            public const int progressBar = 2131361853;
            
            public const int progress_bar = 2131361860;
            
            public const int progress_bar_frame = 2131361859;
            
            public const int progress_text = 2131361855;
            
            public const int rl_contentview = 2131361829;
            
            public const int rl_time_layout = 2131361825;
            
            public const int root_view = 2131361815;
            
            public const int standard = 2131361796;
            
            public const int time_remaining = 2131361858;
            
            public const int title = 2131361856;
            
            public const int tv_ad_detail = 2131361819;
            
            public const int tv_btn = 2131361850;
            
            public const int tv_cancel = 2131361841;
            
            public const int tv_des = 2131361823;
            
            public const int tv_description = 2131361847;
            
            public const int tv_download = 2131361842;
            
            public const int tv_title = 2131361821;
            
            public const int vast_ad = 2131361831;
            
            public const int vast_detail = 2131361838;
            
            public const int vast_full_img_stranch = 2131361813;
            
            public const int vast_full_img_volume = 2131361814;
            
            public const int vast_img_stranch = 2131361832;
            
            public const int vast_img_volume = 2131361833;
            
            public const int vast_install = 2131361837;
            
            public const int vast_progress = 2131361834;
            
            public const int vast_rl = 2131361830;
            
            public const int vast_small_ad = 2131361839;
            
            public const int vast_small_view_close = 2131361840;
            
            public const int vast_watch_again = 2131361836;
            
            public const int vertical_line = 2131361827;
            
            public const int video_full_screen = 2131361812;
            
            public const int video_full_screen_progress = 2131361811;
            
            public const int visualizer = 2131361843;
            
            public const int wait_progressbar = 2131361809;
            
            public const int webview = 2131361808;
            
            public const int webview_rl = 2131361807;
            
            public const int wide = 2131361797;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            public const int google_play_services_version = 2131165184;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public class Layout {
            
            public const int activity_picks_browser = 2130903040;
            
            public const int activity_picks_loading = 2130903041;
            
            public const int cm_activity_full_screen_video = 2130903042;
            
            public const int cm_activity_picks_interstitial = 2130903043;
            
            public const int cm_splash_time = 2130903044;
            
            public const int cm_vast_ad_layout = 2130903045;
            
            public const int cm_vast_small_view = 2130903046;
            
            public const int gps_dialog = 2130903047;
            
            public const int main = 2130903048;
            
            public const int notification = 2130903049;
            
            public const int origin_picks_banner_mid = 2130903050;
            
            public const int origin_picks_banner_smail = 2130903051;
            
            public const int start_splash = 2130903052;
            
            public const int status_bar_ongoing_event_progress_bar = 2130903053;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            public const int ApplicationName = 2131034147;
            
            public const int Hello = 2131034146;
            
            public const int accept = 2131034136;
            
            public const int activity_title = 2131034148;
            
            public const int app_id = 2131034149;
            
            public const int app_name = 2131034117;
            
            public const int cancel = 2131034112;
            
            public const int common_google_play_services_enable_button = 2131034120;
            
            public const int common_google_play_services_enable_text = 2131034121;
            
            public const int common_google_play_services_enable_title = 2131034122;
            
            public const int common_google_play_services_install_button = 2131034123;
            
            public const int common_google_play_services_install_text = 2131034124;
            
            public const int common_google_play_services_install_title = 2131034125;
            
            public const int common_google_play_services_notification_ticker = 2131034126;
            
            public const int common_google_play_services_unknown_issue = 2131034119;
            
            public const int common_google_play_services_unsupported_text = 2131034127;
            
            public const int common_google_play_services_update_button = 2131034128;
            
            public const int common_google_play_services_update_text = 2131034129;
            
            public const int common_google_play_services_update_title = 2131034130;
            
            public const int common_google_play_services_updating_text = 2131034131;
            
            public const int common_google_play_services_wear_update_text = 2131034132;
            
            public const int common_open_on_phone = 2131034133;
            
            public const int common_signin_button_text = 2131034134;
            
            public const int common_signin_button_text_long = 2131034135;
            
            public const int create_calendar_message = 2131034137;
            
            public const int create_calendar_title = 2131034138;
            
            public const int debug_menu_ad_information = 2131034139;
            
            public const int debug_menu_creative_preview = 2131034140;
            
            public const int debug_menu_title = 2131034141;
            
            public const int debug_menu_troubleshooting = 2131034142;
            
            public const int decline = 2131034143;
            
            public const int download = 2131034113;
            
            public const int downloading = 2131034114;
            
            public const int gps_prompt_context = 2131034115;
            
            public const int gps_prompt_title = 2131034116;
            
            public const int library_name = 2131034118;
            
            public const int store_picture_message = 2131034144;
            
            public const int store_picture_title = 2131034145;
            
            public const int text_button_cancel = 2131034159;
            
            public const int text_button_cancel_verify = 2131034160;
            
            public const int text_button_pause = 2131034157;
            
            public const int text_button_resume = 2131034158;
            
            public const int text_button_resume_cellular = 2131034152;
            
            public const int text_button_wifi_settings = 2131034153;
            
            public const int text_paused_cellular = 2131034150;
            
            public const int text_paused_cellular_2 = 2131034151;
            
            public const int text_validation_complete = 2131034155;
            
            public const int text_validation_failed = 2131034156;
            
            public const int text_verifying_download = 2131034154;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public class Style {
            
            public const int ButtonBackground = 2131099655;
            
            public const int NotificationText = 2131099652;
            
            public const int NotificationTextShadow = 2131099653;
            
            public const int NotificationTitle = 2131099654;
            
            public const int Theme_IAPTheme = 2131099649;
            
            public const int VideoFullScreen = 2131099651;
            
            public const int cm_interstital = 2131099648;
            
            public const int splashScreenTheme = 2131099650;
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public class Styleable {
            
            public static int[] AdsAttrs = new int[] {
                    2130771974,
                    2130771975,
                    2130771976};
            
            public const int AdsAttrs_adSize = 0;
            
            public const int AdsAttrs_adSizes = 1;
            
            public const int AdsAttrs_adUnitId = 2;
            
            public static int[] LoadingImageView = new int[] {
                    2130771968,
                    2130771969,
                    2130771970};
            
            public const int LoadingImageView_circleCrop = 2;
            
            public const int LoadingImageView_imageAspectRatio = 1;
            
            public const int LoadingImageView_imageAspectRatioAdjust = 0;
            
            public static int[] SignInButton = new int[] {
                    2130771971,
                    2130771972,
                    2130771973};
            
            public const int SignInButton_buttonSize = 0;
            
            public const int SignInButton_colorScheme = 1;
            
            public const int SignInButton_scopeUris = 2;
            
            static Styleable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable() {
            }
        }
    }
}
#pragma warning restore 1591
