#pragma warning disable 1591

namespace WelveVo {
	
	
	/// <summary>
	///  Scratch class for holding references to the Android resources in your project.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::PCLStorage.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
			global::PCLStorage.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
			global::PCLCrypto.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
			global::PCLCrypto.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
			global::RenriNex.Ad.Resource.Attribute.adSize = global::WelveVo.Resource.Attribute.adSize;
			global::RenriNex.Ad.Resource.Attribute.adSizes = global::WelveVo.Resource.Attribute.adSizes;
			global::RenriNex.Ad.Resource.Attribute.adUnitId = global::WelveVo.Resource.Attribute.adUnitId;
			global::RenriNex.Ad.Resource.Attribute.cameraBearing = global::WelveVo.Resource.Attribute.cameraBearing;
			global::RenriNex.Ad.Resource.Attribute.cameraTargetLat = global::WelveVo.Resource.Attribute.cameraTargetLat;
			global::RenriNex.Ad.Resource.Attribute.cameraTargetLng = global::WelveVo.Resource.Attribute.cameraTargetLng;
			global::RenriNex.Ad.Resource.Attribute.cameraTilt = global::WelveVo.Resource.Attribute.cameraTilt;
			global::RenriNex.Ad.Resource.Attribute.cameraZoom = global::WelveVo.Resource.Attribute.cameraZoom;
			global::RenriNex.Ad.Resource.Attribute.mapType = global::WelveVo.Resource.Attribute.mapType;
			global::RenriNex.Ad.Resource.Attribute.uiCompass = global::WelveVo.Resource.Attribute.uiCompass;
			global::RenriNex.Ad.Resource.Attribute.uiRotateGestures = global::WelveVo.Resource.Attribute.uiRotateGestures;
			global::RenriNex.Ad.Resource.Attribute.uiScrollGestures = global::WelveVo.Resource.Attribute.uiScrollGestures;
			global::RenriNex.Ad.Resource.Attribute.uiTiltGestures = global::WelveVo.Resource.Attribute.uiTiltGestures;
			global::RenriNex.Ad.Resource.Attribute.uiZoomControls = global::WelveVo.Resource.Attribute.uiZoomControls;
			global::RenriNex.Ad.Resource.Attribute.uiZoomGestures = global::WelveVo.Resource.Attribute.uiZoomGestures;
			global::RenriNex.Ad.Resource.Attribute.useViewLifecycle = global::WelveVo.Resource.Attribute.useViewLifecycle;
			global::RenriNex.Ad.Resource.Attribute.zOrderOnTop = global::WelveVo.Resource.Attribute.zOrderOnTop;
			global::RenriNex.Ad.Resource.Color.common_action_bar_splitter = global::WelveVo.Resource.Color.common_action_bar_splitter;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_dark_text_default = global::WelveVo.Resource.Color.common_signin_btn_dark_text_default;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_dark_text_disabled = global::WelveVo.Resource.Color.common_signin_btn_dark_text_disabled;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_dark_text_focused = global::WelveVo.Resource.Color.common_signin_btn_dark_text_focused;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_dark_text_pressed = global::WelveVo.Resource.Color.common_signin_btn_dark_text_pressed;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_default_background = global::WelveVo.Resource.Color.common_signin_btn_default_background;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_light_text_default = global::WelveVo.Resource.Color.common_signin_btn_light_text_default;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_light_text_disabled = global::WelveVo.Resource.Color.common_signin_btn_light_text_disabled;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_light_text_focused = global::WelveVo.Resource.Color.common_signin_btn_light_text_focused;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_light_text_pressed = global::WelveVo.Resource.Color.common_signin_btn_light_text_pressed;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_text_dark = global::WelveVo.Resource.Color.common_signin_btn_text_dark;
			global::RenriNex.Ad.Resource.Color.common_signin_btn_text_light = global::WelveVo.Resource.Color.common_signin_btn_text_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_disabled_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_focus_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_disabled_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_focus_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_focus_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_normal_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_normal_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_normal_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_normal_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_pressed_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_pressed_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_icon_pressed_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_pressed_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_disabled_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_focus_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_disabled_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_focus_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_disabled_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_focus_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_focus_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_normal_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_normal_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_normal_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_normal_light;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_pressed_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_pressed_dark;
			global::RenriNex.Ad.Resource.Drawable.common_signin_btn_text_pressed_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_pressed_light;
			global::RenriNex.Ad.Resource.Drawable.ic_plusone_medium_off_client = global::WelveVo.Resource.Drawable.ic_plusone_medium_off_client;
			global::RenriNex.Ad.Resource.Drawable.ic_plusone_small_off_client = global::WelveVo.Resource.Drawable.ic_plusone_small_off_client;
			global::RenriNex.Ad.Resource.Drawable.ic_plusone_standard_off_client = global::WelveVo.Resource.Drawable.ic_plusone_standard_off_client;
			global::RenriNex.Ad.Resource.Drawable.ic_plusone_tall_off_client = global::WelveVo.Resource.Drawable.ic_plusone_tall_off_client;
			global::RenriNex.Ad.Resource.Id.hybrid = global::WelveVo.Resource.Id.hybrid;
			global::RenriNex.Ad.Resource.Id.none = global::WelveVo.Resource.Id.none;
			global::RenriNex.Ad.Resource.Id.normal = global::WelveVo.Resource.Id.normal;
			global::RenriNex.Ad.Resource.Id.satellite = global::WelveVo.Resource.Id.satellite;
			global::RenriNex.Ad.Resource.Id.terrain = global::WelveVo.Resource.Id.terrain;
			global::RenriNex.Ad.Resource.Integer.google_play_services_version = global::WelveVo.Resource.Integer.google_play_services_version;
			global::RenriNex.Ad.Resource.String.auth_client_needs_enabling_title = global::WelveVo.Resource.String.auth_client_needs_enabling_title;
			global::RenriNex.Ad.Resource.String.auth_client_needs_installation_title = global::WelveVo.Resource.String.auth_client_needs_installation_title;
			global::RenriNex.Ad.Resource.String.auth_client_needs_update_title = global::WelveVo.Resource.String.auth_client_needs_update_title;
			global::RenriNex.Ad.Resource.String.auth_client_play_services_err_notification_msg = global::WelveVo.Resource.String.auth_client_play_services_err_notification_msg;
			global::RenriNex.Ad.Resource.String.auth_client_requested_by_msg = global::WelveVo.Resource.String.auth_client_requested_by_msg;
			global::RenriNex.Ad.Resource.String.auth_client_using_bad_version_title = global::WelveVo.Resource.String.auth_client_using_bad_version_title;
			global::RenriNex.Ad.Resource.String.common_google_play_services_enable_button = global::WelveVo.Resource.String.common_google_play_services_enable_button;
			global::RenriNex.Ad.Resource.String.common_google_play_services_enable_text = global::WelveVo.Resource.String.common_google_play_services_enable_text;
			global::RenriNex.Ad.Resource.String.common_google_play_services_enable_title = global::WelveVo.Resource.String.common_google_play_services_enable_title;
			global::RenriNex.Ad.Resource.String.common_google_play_services_install_button = global::WelveVo.Resource.String.common_google_play_services_install_button;
			global::RenriNex.Ad.Resource.String.common_google_play_services_install_text_phone = global::WelveVo.Resource.String.common_google_play_services_install_text_phone;
			global::RenriNex.Ad.Resource.String.common_google_play_services_install_text_tablet = global::WelveVo.Resource.String.common_google_play_services_install_text_tablet;
			global::RenriNex.Ad.Resource.String.common_google_play_services_install_title = global::WelveVo.Resource.String.common_google_play_services_install_title;
			global::RenriNex.Ad.Resource.String.common_google_play_services_invalid_account_text = global::WelveVo.Resource.String.common_google_play_services_invalid_account_text;
			global::RenriNex.Ad.Resource.String.common_google_play_services_invalid_account_title = global::WelveVo.Resource.String.common_google_play_services_invalid_account_title;
			global::RenriNex.Ad.Resource.String.common_google_play_services_network_error_text = global::WelveVo.Resource.String.common_google_play_services_network_error_text;
			global::RenriNex.Ad.Resource.String.common_google_play_services_network_error_title = global::WelveVo.Resource.String.common_google_play_services_network_error_title;
			global::RenriNex.Ad.Resource.String.common_google_play_services_unknown_issue = global::WelveVo.Resource.String.common_google_play_services_unknown_issue;
			global::RenriNex.Ad.Resource.String.common_google_play_services_unsupported_date_text = global::WelveVo.Resource.String.common_google_play_services_unsupported_date_text;
			global::RenriNex.Ad.Resource.String.common_google_play_services_unsupported_text = global::WelveVo.Resource.String.common_google_play_services_unsupported_text;
			global::RenriNex.Ad.Resource.String.common_google_play_services_unsupported_title = global::WelveVo.Resource.String.common_google_play_services_unsupported_title;
			global::RenriNex.Ad.Resource.String.common_google_play_services_update_button = global::WelveVo.Resource.String.common_google_play_services_update_button;
			global::RenriNex.Ad.Resource.String.common_google_play_services_update_text = global::WelveVo.Resource.String.common_google_play_services_update_text;
			global::RenriNex.Ad.Resource.String.common_google_play_services_update_title = global::WelveVo.Resource.String.common_google_play_services_update_title;
			global::RenriNex.Ad.Resource.String.common_signin_button_text = global::WelveVo.Resource.String.common_signin_button_text;
			global::RenriNex.Ad.Resource.String.common_signin_button_text_long = global::WelveVo.Resource.String.common_signin_button_text_long;
			global::RenriNex.Ad.Resource.String.library_name = global::WelveVo.Resource.String.library_name;
			global::RenriNex.Ad.Resource.String.location_client_powered_by_google = global::WelveVo.Resource.String.location_client_powered_by_google;
			global::RenriNex.Ad.Resource.Styleable.AdsAttrs = global::WelveVo.Resource.Styleable.AdsAttrs;
			global::RenriNex.Ad.Resource.Styleable.AdsAttrs_adSize = global::WelveVo.Resource.Styleable.AdsAttrs_adSize;
			global::RenriNex.Ad.Resource.Styleable.AdsAttrs_adSizes = global::WelveVo.Resource.Styleable.AdsAttrs_adSizes;
			global::RenriNex.Ad.Resource.Styleable.AdsAttrs_adUnitId = global::WelveVo.Resource.Styleable.AdsAttrs_adUnitId;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs = global::WelveVo.Resource.Styleable.MapAttrs;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_cameraBearing = global::WelveVo.Resource.Styleable.MapAttrs_cameraBearing;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_cameraTargetLat = global::WelveVo.Resource.Styleable.MapAttrs_cameraTargetLat;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_cameraTargetLng = global::WelveVo.Resource.Styleable.MapAttrs_cameraTargetLng;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_cameraTilt = global::WelveVo.Resource.Styleable.MapAttrs_cameraTilt;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_cameraZoom = global::WelveVo.Resource.Styleable.MapAttrs_cameraZoom;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_mapType = global::WelveVo.Resource.Styleable.MapAttrs_mapType;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_uiCompass = global::WelveVo.Resource.Styleable.MapAttrs_uiCompass;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_uiRotateGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiRotateGestures;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_uiScrollGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiScrollGestures;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_uiTiltGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiTiltGestures;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_uiZoomControls = global::WelveVo.Resource.Styleable.MapAttrs_uiZoomControls;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_uiZoomGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiZoomGestures;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_useViewLifecycle = global::WelveVo.Resource.Styleable.MapAttrs_useViewLifecycle;
			global::RenriNex.Ad.Resource.Styleable.MapAttrs_zOrderOnTop = global::WelveVo.Resource.Styleable.MapAttrs_zOrderOnTop;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.adSize = global::WelveVo.Resource.Attribute.adSize;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.adSizes = global::WelveVo.Resource.Attribute.adSizes;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.adUnitId = global::WelveVo.Resource.Attribute.adUnitId;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.cameraBearing = global::WelveVo.Resource.Attribute.cameraBearing;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.cameraTargetLat = global::WelveVo.Resource.Attribute.cameraTargetLat;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.cameraTargetLng = global::WelveVo.Resource.Attribute.cameraTargetLng;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.cameraTilt = global::WelveVo.Resource.Attribute.cameraTilt;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.cameraZoom = global::WelveVo.Resource.Attribute.cameraZoom;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.mapType = global::WelveVo.Resource.Attribute.mapType;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.uiCompass = global::WelveVo.Resource.Attribute.uiCompass;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.uiRotateGestures = global::WelveVo.Resource.Attribute.uiRotateGestures;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.uiScrollGestures = global::WelveVo.Resource.Attribute.uiScrollGestures;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.uiTiltGestures = global::WelveVo.Resource.Attribute.uiTiltGestures;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.uiZoomControls = global::WelveVo.Resource.Attribute.uiZoomControls;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.uiZoomGestures = global::WelveVo.Resource.Attribute.uiZoomGestures;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.useViewLifecycle = global::WelveVo.Resource.Attribute.useViewLifecycle;
			global::RenriNex.AnalyticsAWS.Resource.Attribute.zOrderOnTop = global::WelveVo.Resource.Attribute.zOrderOnTop;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_action_bar_splitter = global::WelveVo.Resource.Color.common_action_bar_splitter;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_dark_text_default = global::WelveVo.Resource.Color.common_signin_btn_dark_text_default;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_dark_text_disabled = global::WelveVo.Resource.Color.common_signin_btn_dark_text_disabled;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_dark_text_focused = global::WelveVo.Resource.Color.common_signin_btn_dark_text_focused;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_dark_text_pressed = global::WelveVo.Resource.Color.common_signin_btn_dark_text_pressed;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_default_background = global::WelveVo.Resource.Color.common_signin_btn_default_background;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_light_text_default = global::WelveVo.Resource.Color.common_signin_btn_light_text_default;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_light_text_disabled = global::WelveVo.Resource.Color.common_signin_btn_light_text_disabled;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_light_text_focused = global::WelveVo.Resource.Color.common_signin_btn_light_text_focused;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_light_text_pressed = global::WelveVo.Resource.Color.common_signin_btn_light_text_pressed;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_text_dark = global::WelveVo.Resource.Color.common_signin_btn_text_dark;
			global::RenriNex.AnalyticsAWS.Resource.Color.common_signin_btn_text_light = global::WelveVo.Resource.Color.common_signin_btn_text_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_disabled_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_focus_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_disabled_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_disabled_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_focus_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_focus_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_normal_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_normal_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_normal_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_normal_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_pressed_dark = global::WelveVo.Resource.Drawable.common_signin_btn_icon_pressed_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_icon_pressed_light = global::WelveVo.Resource.Drawable.common_signin_btn_icon_pressed_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_disabled_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_focus_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_disabled_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_focus_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_disabled_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_disabled_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_focus_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_focus_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_focus_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_focus_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_normal_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_normal_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_normal_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_normal_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_pressed_dark = global::WelveVo.Resource.Drawable.common_signin_btn_text_pressed_dark;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.common_signin_btn_text_pressed_light = global::WelveVo.Resource.Drawable.common_signin_btn_text_pressed_light;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.ic_plusone_medium_off_client = global::WelveVo.Resource.Drawable.ic_plusone_medium_off_client;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.ic_plusone_small_off_client = global::WelveVo.Resource.Drawable.ic_plusone_small_off_client;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.ic_plusone_standard_off_client = global::WelveVo.Resource.Drawable.ic_plusone_standard_off_client;
			global::RenriNex.AnalyticsAWS.Resource.Drawable.ic_plusone_tall_off_client = global::WelveVo.Resource.Drawable.ic_plusone_tall_off_client;
			global::RenriNex.AnalyticsAWS.Resource.Id.hybrid = global::WelveVo.Resource.Id.hybrid;
			global::RenriNex.AnalyticsAWS.Resource.Id.none = global::WelveVo.Resource.Id.none;
			global::RenriNex.AnalyticsAWS.Resource.Id.normal = global::WelveVo.Resource.Id.normal;
			global::RenriNex.AnalyticsAWS.Resource.Id.satellite = global::WelveVo.Resource.Id.satellite;
			global::RenriNex.AnalyticsAWS.Resource.Id.terrain = global::WelveVo.Resource.Id.terrain;
			global::RenriNex.AnalyticsAWS.Resource.Integer.google_play_services_version = global::WelveVo.Resource.Integer.google_play_services_version;
			global::RenriNex.AnalyticsAWS.Resource.String.ApplicationName = global::WelveVo.Resource.String.ApplicationName;
			global::RenriNex.AnalyticsAWS.Resource.String.Hello = global::WelveVo.Resource.String.Hello;
			global::RenriNex.AnalyticsAWS.Resource.String.auth_client_needs_enabling_title = global::WelveVo.Resource.String.auth_client_needs_enabling_title;
			global::RenriNex.AnalyticsAWS.Resource.String.auth_client_needs_installation_title = global::WelveVo.Resource.String.auth_client_needs_installation_title;
			global::RenriNex.AnalyticsAWS.Resource.String.auth_client_needs_update_title = global::WelveVo.Resource.String.auth_client_needs_update_title;
			global::RenriNex.AnalyticsAWS.Resource.String.auth_client_play_services_err_notification_msg = global::WelveVo.Resource.String.auth_client_play_services_err_notification_msg;
			global::RenriNex.AnalyticsAWS.Resource.String.auth_client_requested_by_msg = global::WelveVo.Resource.String.auth_client_requested_by_msg;
			global::RenriNex.AnalyticsAWS.Resource.String.auth_client_using_bad_version_title = global::WelveVo.Resource.String.auth_client_using_bad_version_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_enable_button = global::WelveVo.Resource.String.common_google_play_services_enable_button;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_enable_text = global::WelveVo.Resource.String.common_google_play_services_enable_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_enable_title = global::WelveVo.Resource.String.common_google_play_services_enable_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_install_button = global::WelveVo.Resource.String.common_google_play_services_install_button;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_install_text_phone = global::WelveVo.Resource.String.common_google_play_services_install_text_phone;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_install_text_tablet = global::WelveVo.Resource.String.common_google_play_services_install_text_tablet;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_install_title = global::WelveVo.Resource.String.common_google_play_services_install_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_invalid_account_text = global::WelveVo.Resource.String.common_google_play_services_invalid_account_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_invalid_account_title = global::WelveVo.Resource.String.common_google_play_services_invalid_account_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_network_error_text = global::WelveVo.Resource.String.common_google_play_services_network_error_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_network_error_title = global::WelveVo.Resource.String.common_google_play_services_network_error_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_unknown_issue = global::WelveVo.Resource.String.common_google_play_services_unknown_issue;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_unsupported_date_text = global::WelveVo.Resource.String.common_google_play_services_unsupported_date_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_unsupported_text = global::WelveVo.Resource.String.common_google_play_services_unsupported_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_unsupported_title = global::WelveVo.Resource.String.common_google_play_services_unsupported_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_update_button = global::WelveVo.Resource.String.common_google_play_services_update_button;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_update_text = global::WelveVo.Resource.String.common_google_play_services_update_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_google_play_services_update_title = global::WelveVo.Resource.String.common_google_play_services_update_title;
			global::RenriNex.AnalyticsAWS.Resource.String.common_signin_button_text = global::WelveVo.Resource.String.common_signin_button_text;
			global::RenriNex.AnalyticsAWS.Resource.String.common_signin_button_text_long = global::WelveVo.Resource.String.common_signin_button_text_long;
			global::RenriNex.AnalyticsAWS.Resource.String.library_name = global::WelveVo.Resource.String.library_name;
			global::RenriNex.AnalyticsAWS.Resource.String.location_client_powered_by_google = global::WelveVo.Resource.String.location_client_powered_by_google;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.AdsAttrs = global::WelveVo.Resource.Styleable.AdsAttrs;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.AdsAttrs_adSize = global::WelveVo.Resource.Styleable.AdsAttrs_adSize;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.AdsAttrs_adSizes = global::WelveVo.Resource.Styleable.AdsAttrs_adSizes;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.AdsAttrs_adUnitId = global::WelveVo.Resource.Styleable.AdsAttrs_adUnitId;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs = global::WelveVo.Resource.Styleable.MapAttrs;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_cameraBearing = global::WelveVo.Resource.Styleable.MapAttrs_cameraBearing;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_cameraTargetLat = global::WelveVo.Resource.Styleable.MapAttrs_cameraTargetLat;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_cameraTargetLng = global::WelveVo.Resource.Styleable.MapAttrs_cameraTargetLng;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_cameraTilt = global::WelveVo.Resource.Styleable.MapAttrs_cameraTilt;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_cameraZoom = global::WelveVo.Resource.Styleable.MapAttrs_cameraZoom;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_mapType = global::WelveVo.Resource.Styleable.MapAttrs_mapType;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_uiCompass = global::WelveVo.Resource.Styleable.MapAttrs_uiCompass;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_uiRotateGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiRotateGestures;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_uiScrollGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiScrollGestures;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_uiTiltGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiTiltGestures;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_uiZoomControls = global::WelveVo.Resource.Styleable.MapAttrs_uiZoomControls;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_uiZoomGestures = global::WelveVo.Resource.Styleable.MapAttrs_uiZoomGestures;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_useViewLifecycle = global::WelveVo.Resource.Styleable.MapAttrs_useViewLifecycle;
			global::RenriNex.AnalyticsAWS.Resource.Styleable.MapAttrs_zOrderOnTop = global::WelveVo.Resource.Styleable.MapAttrs_zOrderOnTop;
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adSizes = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int adUnitId = 2130771970;
			
			// aapt resource value: 0x7f010004
			public const int cameraBearing = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraTargetLat = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int cameraTargetLng = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int cameraTilt = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int cameraZoom = 2130771976;
			
			// aapt resource value: 0x7f010003
			public const int mapType = 2130771971;
			
			// aapt resource value: 0x7f010009
			public const int uiCompass = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiRotateGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiScrollGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int uiTiltGestures = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int uiZoomControls = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int uiZoomGestures = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int useViewLifecycle = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int zOrderOnTop = 2130771984;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f040009
			public const int common_action_bar_splitter = 2130968585;
			
			// aapt resource value: 0x7f040000
			public const int common_signin_btn_dark_text_default = 2130968576;
			
			// aapt resource value: 0x7f040002
			public const int common_signin_btn_dark_text_disabled = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int common_signin_btn_dark_text_focused = 2130968579;
			
			// aapt resource value: 0x7f040001
			public const int common_signin_btn_dark_text_pressed = 2130968577;
			
			// aapt resource value: 0x7f040008
			public const int common_signin_btn_default_background = 2130968584;
			
			// aapt resource value: 0x7f040004
			public const int common_signin_btn_light_text_default = 2130968580;
			
			// aapt resource value: 0x7f040006
			public const int common_signin_btn_light_text_disabled = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int common_signin_btn_light_text_focused = 2130968583;
			
			// aapt resource value: 0x7f040005
			public const int common_signin_btn_light_text_pressed = 2130968581;
			
			// aapt resource value: 0x7f04000a
			public const int common_signin_btn_text_dark = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int common_signin_btn_text_light = 2130968587;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int common_signin_btn_icon_dark = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int common_signin_btn_icon_disabled_dark = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int common_signin_btn_icon_disabled_focus_light = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_signin_btn_icon_disabled_light = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_signin_btn_icon_focus_dark = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_signin_btn_icon_focus_light = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_signin_btn_icon_light = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_signin_btn_icon_normal_dark = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_normal_light = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_pressed_dark = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_pressed_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_text_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_text_disabled_dark = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_text_disabled_focus_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_text_disabled_focus_light = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_text_disabled_light = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_text_focus_dark = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_text_focus_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_text_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_text_normal_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_normal_light = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_pressed_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_pressed_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int ic_plusone_medium_off_client = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int ic_plusone_small_off_client = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int ic_plusone_standard_off_client = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int ic_plusone_tall_off_client = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int Icon = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int LoadingBG = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int progress_bar = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int scaled_background = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int Splash = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int splash_s = 2130837537;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f080009
			public const int appIcon = 2131230729;
			
			// aapt resource value: 0x7f080008
			public const int appodealBannerView = 2131230728;
			
			// aapt resource value: 0x7f08000c
			public const int description = 2131230732;
			
			// aapt resource value: 0x7f080000
			public const int hybrid = 2131230720;
			
			// aapt resource value: 0x7f080005
			public const int imageView = 2131230725;
			
			// aapt resource value: 0x7f080001
			public const int none = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int normal = 2131230722;
			
			// aapt resource value: 0x7f080010
			public const int paused_text = 2131230736;
			
			// aapt resource value: 0x7f080006
			public const int progressBar = 2131230726;
			
			// aapt resource value: 0x7f08000f
			public const int progress_bar = 2131230735;
			
			// aapt resource value: 0x7f08000e
			public const int progress_bar_frame = 2131230734;
			
			// aapt resource value: 0x7f08000a
			public const int progress_text = 2131230730;
			
			// aapt resource value: 0x7f080003
			public const int satellite = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int terrain = 2131230724;
			
			// aapt resource value: 0x7f08000d
			public const int time_remaining = 2131230733;
			
			// aapt resource value: 0x7f08000b
			public const int title = 2131230731;
			
			// aapt resource value: 0x7f080007
			public const int visualizer = 2131230727;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f060000
			public const int google_play_services_version = 2131099648;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int load_obb = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int main = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int notification = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int start_splash = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int status_bar_ongoing_event_progress_bar = 2130903044;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f05001d
			public const int ApplicationName = 2131034141;
			
			// aapt resource value: 0x7f05001c
			public const int Hello = 2131034140;
			
			// aapt resource value: 0x7f050021
			public const int accept = 2131034145;
			
			// aapt resource value: 0x7f05001e
			public const int activity_title = 2131034142;
			
			// aapt resource value: 0x7f050020
			public const int app_id = 2131034144;
			
			// aapt resource value: 0x7f05001f
			public const int app_name = 2131034143;
			
			// aapt resource value: 0x7f050015
			public const int auth_client_needs_enabling_title = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int auth_client_needs_installation_title = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int auth_client_needs_update_title = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int auth_client_play_services_err_notification_msg = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int auth_client_requested_by_msg = 2131034137;
			
			// aapt resource value: 0x7f050014
			public const int auth_client_using_bad_version_title = 2131034132;
			
			// aapt resource value: 0x7f050006
			public const int common_google_play_services_enable_button = 2131034118;
			
			// aapt resource value: 0x7f050005
			public const int common_google_play_services_enable_text = 2131034117;
			
			// aapt resource value: 0x7f050004
			public const int common_google_play_services_enable_title = 2131034116;
			
			// aapt resource value: 0x7f050003
			public const int common_google_play_services_install_button = 2131034115;
			
			// aapt resource value: 0x7f050001
			public const int common_google_play_services_install_text_phone = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int common_google_play_services_install_text_tablet = 2131034114;
			
			// aapt resource value: 0x7f050000
			public const int common_google_play_services_install_title = 2131034112;
			
			// aapt resource value: 0x7f05000c
			public const int common_google_play_services_invalid_account_text = 2131034124;
			
			// aapt resource value: 0x7f05000b
			public const int common_google_play_services_invalid_account_title = 2131034123;
			
			// aapt resource value: 0x7f05000a
			public const int common_google_play_services_network_error_text = 2131034122;
			
			// aapt resource value: 0x7f050009
			public const int common_google_play_services_network_error_title = 2131034121;
			
			// aapt resource value: 0x7f05000d
			public const int common_google_play_services_unknown_issue = 2131034125;
			
			// aapt resource value: 0x7f050010
			public const int common_google_play_services_unsupported_date_text = 2131034128;
			
			// aapt resource value: 0x7f05000f
			public const int common_google_play_services_unsupported_text = 2131034127;
			
			// aapt resource value: 0x7f05000e
			public const int common_google_play_services_unsupported_title = 2131034126;
			
			// aapt resource value: 0x7f050011
			public const int common_google_play_services_update_button = 2131034129;
			
			// aapt resource value: 0x7f050008
			public const int common_google_play_services_update_text = 2131034120;
			
			// aapt resource value: 0x7f050007
			public const int common_google_play_services_update_title = 2131034119;
			
			// aapt resource value: 0x7f050012
			public const int common_signin_button_text = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int common_signin_button_text_long = 2131034131;
			
			// aapt resource value: 0x7f050022
			public const int create_calendar_message = 2131034146;
			
			// aapt resource value: 0x7f050023
			public const int create_calendar_title = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int decline = 2131034148;
			
			// aapt resource value: 0x7f05001b
			public const int library_name = 2131034139;
			
			// aapt resource value: 0x7f05001a
			public const int location_client_powered_by_google = 2131034138;
			
			// aapt resource value: 0x7f050025
			public const int store_picture_message = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int store_picture_title = 2131034150;
			
			// aapt resource value: 0x7f050030
			public const int text_button_cancel = 2131034160;
			
			// aapt resource value: 0x7f050031
			public const int text_button_cancel_verify = 2131034161;
			
			// aapt resource value: 0x7f05002e
			public const int text_button_pause = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public const int text_button_resume = 2131034159;
			
			// aapt resource value: 0x7f050029
			public const int text_button_resume_cellular = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public const int text_button_wifi_settings = 2131034154;
			
			// aapt resource value: 0x7f050027
			public const int text_paused_cellular = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int text_paused_cellular_2 = 2131034152;
			
			// aapt resource value: 0x7f05002c
			public const int text_validation_complete = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int text_validation_failed = 2131034157;
			
			// aapt resource value: 0x7f05002b
			public const int text_verifying_download = 2131034155;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f070006
			public const int ButtonBackground = 2131165190;
			
			// aapt resource value: 0x7f070003
			public const int NotificationText = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int NotificationTextShadow = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int NotificationTitle = 2131165189;
			
			// aapt resource value: 0x7f070000
			public const int Theme_IAPTheme = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int VideoFullScreen = 2131165186;
			
			// aapt resource value: 0x7f070001
			public const int splashScreenTheme = 2131165185;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002 }
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public const int AdsAttrs_adUnitId = 2;
			
			// aapt resource value: { 0x7f010003,0x7f010004,0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a,0x7f01000b,0x7f01000c,0x7f01000d,0x7f01000e,0x7f01000f,0x7f010010 }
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
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
