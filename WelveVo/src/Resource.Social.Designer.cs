namespace WelveVo
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
			global::RenriNex.Social.Android.Resource.Attribute.adSize = global::WelveVo.Resource.Attribute.adSize;
			global::RenriNex.Social.Android.Resource.Attribute.adSizes = global::WelveVo.Resource.Attribute.adSizes;
			global::RenriNex.Social.Android.Resource.Attribute.adUnitId = global::WelveVo.Resource.Attribute.adUnitId;
			global::RenriNex.Social.Android.Resource.Attribute.cameraBearing = global::WelveVo.Resource.Attribute.cameraBearing;
			global::RenriNex.Social.Android.Resource.Attribute.cameraTargetLat = global::WelveVo.Resource.Attribute.cameraTargetLat;
			global::RenriNex.Social.Android.Resource.Attribute.cameraTargetLng = global::WelveVo.Resource.Attribute.cameraTargetLng;
			global::RenriNex.Social.Android.Resource.Attribute.cameraTilt = global::WelveVo.Resource.Attribute.cameraTilt;
			global::RenriNex.Social.Android.Resource.Attribute.cameraZoom = global::WelveVo.Resource.Attribute.cameraZoom;
			global::RenriNex.Social.Android.Resource.Attribute.mapType = global::WelveVo.Resource.Attribute.mapType;
			global::RenriNex.Social.Android.Resource.Attribute.uiCompass = global::WelveVo.Resource.Attribute.uiCompass;
			global::RenriNex.Social.Android.Resource.Attribute.uiRotateGestures = global::WelveVo.Resource.Attribute.uiRotateGestures;
			global::RenriNex.Social.Android.Resource.Attribute.uiScrollGestures = global::WelveVo.Resource.Attribute.uiScrollGestures;
			global::RenriNex.Social.Android.Resource.Attribute.uiTiltGestures = global::WelveVo.Resource.Attribute.uiTiltGestures;
			global::RenriNex.Social.Android.Resource.Attribute.uiZoomControls = global::WelveVo.Resource.Attribute.uiZoomControls;
			global::RenriNex.Social.Android.Resource.Attribute.uiZoomGestures = global::WelveVo.Resource.Attribute.uiZoomGestures;
			global::RenriNex.Social.Android.Resource.Attribute.useViewLifecycle = global::WelveVo.Resource.Attribute.useViewLifecycle;
			global::RenriNex.Social.Android.Resource.Attribute.zOrderOnTop = global::WelveVo.Resource.Attribute.zOrderOnTop;
			global::RenriNex.Social.Android.Resource.Color.common_action_bar_splitter = global::WelveVo.Resource.Color.common_action_bar_splitter;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_dark_text_default = global::WelveVo.Resource.Color.common_signin_btn_dark_text_default;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_dark_text_disabled = global::WelveVo.Resource.Color.common_signin_btn_dark_text_disabled;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_dark_text_focused = global::WelveVo.Resource.Color.common_signin_btn_dark_text_focused;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_dark_text_pressed = global::WelveVo.Resource.Color.common_signin_btn_dark_text_pressed;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_default_background = global::WelveVo.Resource.Color.common_signin_btn_default_background;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_light_text_default = global::WelveVo.Resource.Color.common_signin_btn_light_text_default;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_light_text_disabled = global::WelveVo.Resource.Color.common_signin_btn_light_text_disabled;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_light_text_focused = global::WelveVo.Resource.Color.common_signin_btn_light_text_focused;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_light_text_pressed = global::WelveVo.Resource.Color.common_signin_btn_light_text_pressed;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_text_dark = global::WelveVo.Resource.Color.common_signin_btn_text_dark;
			global::RenriNex.Social.Android.Resource.Color.common_signin_btn_text_light = global::WelveVo.Resource.Color.common_signin_btn_text_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_disabled_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_focus_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_disabled_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_focus_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_focus_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_normal_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_normal_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_normal_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_normal_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_pressed_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_pressed_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_icon_pressed_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_pressed_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_disabled_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_focus_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_disabled_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_focus_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_disabled_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_focus_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_focus_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_normal_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_normal_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_normal_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_normal_light;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_pressed_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_pressed_dark;
			global::RenriNex.Social.Android.Resource.Drawable.common_signin_btn_text_pressed_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_pressed_light;
			global::RenriNex.Social.Android.Resource.Drawable.ic_plusone_medium_off_client = global::WelveVo.Resource.Drawable.ic_plusone_medium_off_client;
			global::RenriNex.Social.Android.Resource.Drawable.ic_plusone_small_off_client = global::WelveVo.Resource.Drawable.ic_plusone_small_off_client;
			global::RenriNex.Social.Android.Resource.Drawable.ic_plusone_standard_off_client = global::WelveVo.Resource.Drawable.ic_plusone_standard_off_client;
			global::RenriNex.Social.Android.Resource.Drawable.ic_plusone_tall_off_client = global::WelveVo.Resource.Drawable.ic_plusone_tall_off_client;
			global::RenriNex.Social.Android.Resource.Id.hybrid = global::WelveVo.Resource.Id.hybrid;
			global::RenriNex.Social.Android.Resource.Id.none = global::WelveVo.Resource.Id.none;
			global::RenriNex.Social.Android.Resource.Id.normal = global::WelveVo.Resource.Id.normal;
			global::RenriNex.Social.Android.Resource.Id.satellite = global::WelveVo.Resource.Id.satellite;
			global::RenriNex.Social.Android.Resource.Id.terrain = global::WelveVo.Resource.Id.terrain;
			global::RenriNex.Social.Android.Resource.Integer.google_play_services_version = global::WelveVo.Resource.Integer.google_play_services_version;
			global::RenriNex.Social.Android.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
			global::RenriNex.Social.Android.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
			global::RenriNex.Social.Android.Resource.String.auth_client_needs_enabling_title = global::WelveVo.Resource.String.auth_client_needs_enabling_title;
			global::RenriNex.Social.Android.Resource.String.auth_client_needs_installation_title = global::WelveVo.Resource.String.auth_client_needs_installation_title;
			global::RenriNex.Social.Android.Resource.String.auth_client_needs_update_title = global::WelveVo.Resource.String.auth_client_needs_update_title;
			global::RenriNex.Social.Android.Resource.String.auth_client_play_services_err_notification_msg = global::WelveVo.Resource.String.auth_client_play_services_err_notification_msg;
			global::RenriNex.Social.Android.Resource.String.auth_client_requested_by_msg = global::WelveVo.Resource.String.auth_client_requested_by_msg;
			global::RenriNex.Social.Android.Resource.String.auth_client_using_bad_version_title = global::WelveVo.Resource.String.auth_client_using_bad_version_title;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_enable_button = global::WelveVo.Resource.String.common_google_play_services_enable_button;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_enable_text = global::WelveVo.Resource.String.common_google_play_services_enable_text;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_enable_title = global::WelveVo.Resource.String.common_google_play_services_enable_title;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_install_button = global::WelveVo.Resource.String.common_google_play_services_install_button;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_install_text_phone = global::WelveVo.Resource.String.common_google_play_services_install_text_phone;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_install_text_tablet = global::WelveVo.Resource.String.common_google_play_services_install_text_tablet;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_install_title = global::WelveVo.Resource.String.common_google_play_services_install_title;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_invalid_account_text = global::WelveVo.Resource.String.common_google_play_services_invalid_account_text;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_invalid_account_title = global::WelveVo.Resource.String.common_google_play_services_invalid_account_title;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_network_error_text = global::WelveVo.Resource.String.common_google_play_services_network_error_text;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_network_error_title = global::WelveVo.Resource.String.common_google_play_services_network_error_title;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_unknown_issue = global::WelveVo.Resource.String.common_google_play_services_unknown_issue;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_unsupported_date_text = global::WelveVo.Resource.String.common_google_play_services_unsupported_date_text;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_unsupported_text = global::WelveVo.Resource.String.common_google_play_services_unsupported_text;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_unsupported_title = global::WelveVo.Resource.String.common_google_play_services_unsupported_title;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_update_button = global::WelveVo.Resource.String.common_google_play_services_update_button;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_update_text = global::WelveVo.Resource.String.common_google_play_services_update_text;
			global::RenriNex.Social.Android.Resource.String.common_google_play_services_update_title = global::WelveVo.Resource.String.common_google_play_services_update_title;
			global::RenriNex.Social.Android.Resource.String.common_signin_button_text = global::WelveVo.Resource.String.common_signin_button_text;
			global::RenriNex.Social.Android.Resource.String.common_signin_button_text_long = global::WelveVo.Resource.String.common_signin_button_text_long;
			global::RenriNex.Social.Android.Resource.String.location_client_powered_by_google = global::WelveVo.Resource.String.location_client_powered_by_google;
			global::RenriNex.Social.Android.Resource.Styleable.AdsAttrs = global::WelveVo.Resource.Styleable.AdsAttrs;
			global::RenriNex.Social.Android.Resource.Styleable.AdsAttrs_adSize = global::WelveVo.Resource.Styleable.AdsAttrs_adSize;
			global::RenriNex.Social.Android.Resource.Styleable.AdsAttrs_adSizes = global::WelveVo.Resource.Styleable.AdsAttrs_adSizes;
			global::RenriNex.Social.Android.Resource.Styleable.AdsAttrs_adUnitId = global::WelveVo.Resource.Styleable.AdsAttrs_adUnitId;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs = global::WelveVo.Resource.Styleable.MapAttrs;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_cameraBearing = global::WelveVo.Resource.Styleable.MapAttrs_cameraBearing;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_cameraTargetLat = global::WelveVo.Resource.Styleable.MapAttrs_cameraTargetLat;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_cameraTargetLng = global::WelveVo.Resource.Styleable.MapAttrs_cameraTargetLng;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_cameraTilt = global::WelveVo.Resource.Styleable.MapAttrs_cameraTilt;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_cameraZoom = global::WelveVo.Resource.Styleable.MapAttrs_cameraZoom;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_mapType = global::WelveVo.Resource.Styleable.MapAttrs_mapType;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_uiCompass = global::WelveVo.Resource.Styleable.MapAttrs_uiCompass;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_uiRotateGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiRotateGestures;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_uiScrollGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiScrollGestures;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_uiTiltGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiTiltGestures;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_uiZoomControls = global::WelveVo.Resource.Styleable.MapAttrs_uiZoomControls;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_uiZoomGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiZoomGestures;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_useViewLifecycle = global::WelveVo.Resource.Styleable.MapAttrs_useViewLifecycle;
			global::RenriNex.Social.Android.Resource.Styleable.MapAttrs_zOrderOnTop = global::WelveVo.Resource.Styleable.MapAttrs_zOrderOnTop;
		}

		public class Attribute
		{
			public const int adSize = 2130771968;
			public const int adSizes = 2130771969;
			public const int adUnitId = 2130771970;
			public const int cameraBearing = 2130771972;
			public const int cameraTargetLat = 2130771973;
			public const int cameraTargetLng = 2130771974;
			public const int cameraTilt = 2130771975;
			public const int cameraZoom = 2130771976;
			public const int mapType = 2130771971;
			public const int uiCompass = 2130771977;
			public const int uiRotateGestures = 2130771978;
			public const int uiScrollGestures = 2130771979;
			public const int uiTiltGestures = 2130771980;
			public const int uiZoomControls = 2130771981;
			public const int uiZoomGestures = 2130771982;
			public const int useViewLifecycle = 2130771983;
			public const int zOrderOnTop = 2130771984;

			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute()
			{
			}
		}

		public class Color
		{
			public const int common_action_bar_splitter = 2130968585;
			public const int common_signin_btn_dark_text_default = 2130968576;
			public const int common_signin_btn_dark_text_disabled = 2130968578;
			public const int common_signin_btn_dark_text_focused = 2130968579;
			public const int common_signin_btn_dark_text_pressed = 2130968577;
			public const int common_signin_btn_default_background = 2130968584;
			public const int common_signin_btn_light_text_default = 2130968580;
			public const int common_signin_btn_light_text_disabled = 2130968582;
			public const int common_signin_btn_light_text_focused = 2130968583;
			public const int common_signin_btn_light_text_pressed = 2130968581;
			public const int common_signin_btn_text_dark = 2130968586;
			public const int common_signin_btn_text_light = 2130968587;

			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color()
			{
			}
		}

		public class Drawable
		{
			public const int common_signin_btn_icon_dark = 2130837504;
			public const int common_signin_btn_icon_disabled_dark = 2130837505;
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837506;
			public const int common_signin_btn_icon_disabled_focus_light = 2130837507;
			public const int common_signin_btn_icon_disabled_light = 2130837508;
			public const int common_signin_btn_icon_focus_dark = 2130837509;
			public const int common_signin_btn_icon_focus_light = 2130837510;
			public const int common_signin_btn_icon_light = 2130837511;
			public const int common_signin_btn_icon_normal_dark = 2130837512;
			public const int common_signin_btn_icon_normal_light = 2130837513;
			public const int common_signin_btn_icon_pressed_dark = 2130837514;
			public const int common_signin_btn_icon_pressed_light = 2130837515;
			public const int common_signin_btn_text_dark = 2130837516;
			public const int common_signin_btn_text_disabled_dark = 2130837517;
			public const int common_signin_btn_text_disabled_focus_dark = 2130837518;
			public const int common_signin_btn_text_disabled_focus_light = 2130837519;
			public const int common_signin_btn_text_disabled_light = 2130837520;
			public const int common_signin_btn_text_focus_dark = 2130837521;
			public const int common_signin_btn_text_focus_light = 2130837522;
			public const int common_signin_btn_text_light = 2130837523;
			public const int common_signin_btn_text_normal_dark = 2130837524;
			public const int common_signin_btn_text_normal_light = 2130837525;
			public const int common_signin_btn_text_pressed_dark = 2130837526;
			public const int common_signin_btn_text_pressed_light = 2130837527;
			public const int ic_plusone_medium_off_client = 2130837528;
			public const int ic_plusone_small_off_client = 2130837529;
			public const int ic_plusone_standard_off_client = 2130837530;
			public const int ic_plusone_tall_off_client = 2130837531;
			public const int Icon = 2130837532;
			public const int LoadingBG = 2130837533;
			public const int progress_bar = 2130837534;
			public const int Splash = 2130837535;

			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable()
			{
			}
		}

		public class Id
		{
			public const int appIcon = 2131230727;
			public const int description = 2131230730;
			public const int hybrid = 2131230720;
			public const int imageView = 2131230725;
			public const int none = 2131230721;
			public const int normal = 2131230722;
			public const int paused_text = 2131230734;
			public const int progressBar = 2131230726;
			public const int progress_bar = 2131230733;
			public const int progress_bar_frame = 2131230732;
			public const int progress_text = 2131230728;
			public const int satellite = 2131230723;
			public const int terrain = 2131230724;
			public const int time_remaining = 2131230731;
			public const int title = 2131230729;

			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public class Integer
		{
			public const int google_play_services_version = 2131099648;

			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer()
			{
			}
		}

		public class Layout
		{
			public const int notification = 2130903040;
			public const int start_splash = 2130903041;
			public const int status_bar_ongoing_event_progress_bar = 2130903042;

			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}

		public class String
		{
			public const int ApplicationName = 2131034140;
			public const int Hello = 2131034139;
			public const int app_id = 2131034142;
			public const int app_name = 2131034141;
			public const int auth_client_needs_enabling_title = 2131034133;
			public const int auth_client_needs_installation_title = 2131034134;
			public const int auth_client_needs_update_title = 2131034135;
			public const int auth_client_play_services_err_notification_msg = 2131034136;
			public const int auth_client_requested_by_msg = 2131034137;
			public const int auth_client_using_bad_version_title = 2131034132;
			public const int common_google_play_services_enable_button = 2131034118;
			public const int common_google_play_services_enable_text = 2131034117;
			public const int common_google_play_services_enable_title = 2131034116;
			public const int common_google_play_services_install_button = 2131034115;
			public const int common_google_play_services_install_text_phone = 2131034113;
			public const int common_google_play_services_install_text_tablet = 2131034114;
			public const int common_google_play_services_install_title = 2131034112;
			public const int common_google_play_services_invalid_account_text = 2131034124;
			public const int common_google_play_services_invalid_account_title = 2131034123;
			public const int common_google_play_services_network_error_text = 2131034122;
			public const int common_google_play_services_network_error_title = 2131034121;
			public const int common_google_play_services_unknown_issue = 2131034125;
			public const int common_google_play_services_unsupported_date_text = 2131034128;
			public const int common_google_play_services_unsupported_text = 2131034127;
			public const int common_google_play_services_unsupported_title = 2131034126;
			public const int common_google_play_services_update_button = 2131034129;
			public const int common_google_play_services_update_text = 2131034120;
			public const int common_google_play_services_update_title = 2131034119;
			public const int common_signin_button_text = 2131034130;
			public const int common_signin_button_text_long = 2131034131;
			public const int location_client_powered_by_google = 2131034138;
			public const int text_button_cancel = 2131034152;
			public const int text_button_cancel_verify = 2131034153;
			public const int text_button_pause = 2131034150;
			public const int text_button_resume = 2131034151;
			public const int text_button_resume_cellular = 2131034145;
			public const int text_button_wifi_settings = 2131034146;
			public const int text_paused_cellular = 2131034143;
			public const int text_paused_cellular_2 = 2131034144;
			public const int text_validation_complete = 2131034148;
			public const int text_validation_failed = 2131034149;
			public const int text_verifying_download = 2131034147;

			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}
		}

		public class Style
		{
			public const int ButtonBackground = 2131165189;
			public const int NotificationText = 2131165186;
			public const int NotificationTextShadow = 2131165187;
			public const int NotificationTitle = 2131165188;
			public const int Theme_Splash = 2131165184;
			public const int VideoFullScreen = 2131165185;

			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}

		public class Styleable
		{
			public const int AdsAttrs_adSize = 0;
			public const int AdsAttrs_adSizes = 1;
			public const int AdsAttrs_adUnitId = 2;
			public const int MapAttrs_cameraBearing = 1;
			public const int MapAttrs_cameraTargetLat = 2;
			public const int MapAttrs_cameraTargetLng = 3;
			public const int MapAttrs_cameraTilt = 4;
			public const int MapAttrs_cameraZoom = 5;
			public const int MapAttrs_mapType = 0;
			public const int MapAttrs_uiCompass = 6;
			public const int MapAttrs_uiRotateGestures = 7;
			public const int MapAttrs_uiScrollGestures = 8;
			public const int MapAttrs_uiTiltGestures = 9;
			public const int MapAttrs_uiZoomControls = 10;
			public const int MapAttrs_uiZoomGestures = 11;
			public const int MapAttrs_useViewLifecycle = 12;
			public const int MapAttrs_zOrderOnTop = 13;

			public static int[] AdsAttrs = new int[]
			{
				2130771968,
				2130771969,
				2130771970
			};

			public static int[] MapAttrs = new int[]
			{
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
				2130771984
			};

			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Styleable()
			{
			}
		}
	}
}
