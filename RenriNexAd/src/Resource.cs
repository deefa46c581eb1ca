#pragma warning disable 1591

[assembly: global::System.Reflection.AssemblyVersionAttribute("1.0.0.0")]
namespace RenriNex.Ad {
	
	
	/// <summary>Contains references to all resources used in the application.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		/// <summary>
		/// Library projects receive their final resource ids only when the app is built, so
		/// UpdateIdValues rewrites the fields below at runtime to match the app's resource table.
		/// This runs before any field of Resource is read.
		/// </summary>
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		/// <summary>
		/// Animation resource ids. Every nested class has its own static constructor, so reading
		/// any one of them first still triggers the id update.
		/// </summary>
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public static int advertisement = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int loading_animation = 2130968577;
			
			/// <summary>
			/// Runs on first access to Animation, whether or not the outer Resource class has
			/// already been touched.
			/// </summary>
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Drawable resource ids, held as mutable fields so UpdateIdValues can remap them.
		/// </summary>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int browser_background = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int browser_close = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int browser_left_arrow = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int browser_refresh = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int browser_right_arrow = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int browser_unleft_arrow = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int browser_unright_arrow = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int btn_ad_bg = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int btnstyle = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int cmasdk_market_top_gp = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int ico_banner_mid_cm = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int ico_cm = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int icon = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int img_interstitial_ads_cm_icon = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int img_interstitial_ads_icon = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int img_interstitial_adsby_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int img_interstitial_close_icon = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int interstital_ad_body_bg = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int progressbar = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int vast_close = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int vast_install = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int vast_progress_style = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int vast_shrink = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int vast_stranch = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int vast_volume_off = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int vast_volume_on = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int vast_watchagain = 2130837530;
			
			/// <summary>
			/// Remaps the Drawable ids on first access to this class.
			/// </summary>
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// View ids used by layouts. Two names may appear both here and in Drawable (browser_close,
		/// for example). They are different resources with different values and must not be
		/// swapped.
		/// </summary>
		public class Id {
			
			// aapt resource value: 0x7f070002
			public static int browser_back = 2131165186;
			
			// aapt resource value: 0x7f070005
			public static int browser_close = 2131165189;
			
			// aapt resource value: 0x7f070003
			public static int browser_forward = 2131165187;
			
			// aapt resource value: 0x7f070004
			public static int browser_refresh = 2131165188;
			
			// aapt resource value: 0x7f070017
			public static int btn_calltoaction = 2131165207;
			
			// aapt resource value: 0x7f07002e
			public static int cm_icon = 2131165230;
			
			// aapt resource value: 0x7f070022
			public static int cover_top = 2131165218;
			
			// aapt resource value: 0x7f070030
			public static int framelayout = 2131165232;
			
			// aapt resource value: 0x7f070009
			public static int full_screen_video = 2131165193;
			
			// aapt resource value: 0x7f07002b
			public static int img_icon = 2131165227;
			
			// aapt resource value: 0x7f07002d
			public static int img_mainbackground = 2131165229;
			
			// aapt resource value: 0x7f070010
			public static int iv_close = 2131165200;
			
			// aapt resource value: 0x7f070015
			public static int iv_coverimage = 2131165205;
			
			// aapt resource value: 0x7f070013
			public static int iv_icon = 2131165203;
			
			// aapt resource value: 0x7f07001b
			public static int jump_to_main = 2131165211;
			
			// aapt resource value: 0x7f07000f
			public static int ll_ad_body = 2131165199;
			
			// aapt resource value: 0x7f070011
			public static int ll_ad_detail = 2131165201;
			
			// aapt resource value: 0x7f07002a
			public static int ll_parentGroup = 2131165226;
			
			// aapt resource value: 0x7f070000
			public static int main_rl = 2131165184;
			
			// aapt resource value: 0x7f070019
			public static int number = 2131165209;
			
			// aapt resource value: 0x7f070001
			public static int panel_ll = 2131165185;
			
			// aapt resource value: 0x7f07001c
			public static int rl_contentview = 2131165212;
			
			// aapt resource value: 0x7f070018
			public static int rl_time_layout = 2131165208;
			
			// aapt resource value: 0x7f07000e
			public static int root_view = 2131165198;
			
			// aapt resource value: 0x7f070012
			public static int tv_ad_detail = 2131165202;
			
			// aapt resource value: 0x7f07002f
			public static int tv_btn = 2131165231;
			
			// aapt resource value: 0x7f070028
			public static int tv_cancel = 2131165224;
			
			// aapt resource value: 0x7f070016
			public static int tv_des = 2131165206;
			
			// aapt resource value: 0x7f07002c
			public static int tv_description = 2131165228;
			
			// aapt resource value: 0x7f070029
			public static int tv_download = 2131165225;
			
			// aapt resource value: 0x7f070014
			public static int tv_title = 2131165204;
			
			// aapt resource value: 0x7f07001e
			public static int vast_ad = 2131165214;
			
			// aapt resource value: 0x7f070025
			public static int vast_detail = 2131165221;
			
			// aapt resource value: 0x7f07000c
			public static int vast_full_img_stranch = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public static int vast_full_img_volume = 2131165197;
			
			// aapt resource value: 0x7f07001f
			public static int vast_img_stranch = 2131165215;
			
			// aapt resource value: 0x7f070020
			public static int vast_img_volume = 2131165216;
			
			// aapt resource value: 0x7f070024
			public static int vast_install = 2131165220;
			
			// aapt resource value: 0x7f070021
			public static int vast_progress = 2131165217;
			
			// aapt resource value: 0x7f07001d
			public static int vast_rl = 2131165213;
			
			// aapt resource value: 0x7f070026
			public static int vast_small_ad = 2131165222;
			
			// aapt resource value: 0x7f070027
			public static int vast_small_view_close = 2131165223;
			
			// aapt resource value: 0x7f070023
			public static int vast_watch_again = 2131165219;
			
			// aapt resource value: 0x7f07001a
			public static int vertical_line = 2131165210;
			
			// aapt resource value: 0x7f07000b
			public static int video_full_screen = 2131165195;
			
			// aapt resource value: 0x7f07000a
			public static int video_full_screen_progress = 2131165194;
			
			// aapt resource value: 0x7f070008
			public static int wait_progressbar = 2131165192;
			
			// aapt resource value: 0x7f070007
			public static int webview = 2131165191;
			
			// aapt resource value: 0x7f070006
			public static int webview_rl = 2131165190;
			
			/// <summary>
			/// Remaps the Id fields on first access to this class.
			/// </summary>
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Layout resource ids, used when inflating views.
		/// </summary>
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public static int activity_picks_browser = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int activity_picks_loading = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int cm_activity_full_screen_video = 2130903042;
			
			// aapt resource value: 0x7f030003
			public static int cm_activity_picks_interstitial = 2130903043;
			
			// aapt resource value: 0x7f030004
			public static int cm_splash_time = 2130903044;
			
			// aapt resource value: 0x7f030005
			public static int cm_vast_ad_layout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public static int cm_vast_small_view = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int gps_dialog = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int origin_picks_banner_mid = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int origin_picks_banner_smail = 2130903049;
			
			/// <summary>
			/// Remaps the Layout ids on first access to this class.
			/// </summary>
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// String resource ids. The class name hides System.String inside Resource, so code in this
		/// scope has to use the lowercase string keyword or the full name global::System.String.
		/// </summary>
		public class String {
			
			// aapt resource value: 0x7f050006
			public static int app_name = 2131034118;
			
			// aapt resource value: 0x7f050001
			public static int cancel = 2131034113;
			
			// aapt resource value: 0x7f050002
			public static int download = 2131034114;
			
			// aapt resource value: 0x7f050003
			public static int downloading = 2131034115;
			
			// aapt resource value: 0x7f050004
			public static int gps_prompt_context = 2131034116;
			
			// aapt resource value: 0x7f050005
			public static int gps_prompt_title = 2131034117;
			
			// aapt resource value: 0x7f050000
			public static int library_name = 2131034112;
			
			/// <summary>
			/// Remaps the String ids on first access to this class.
			/// </summary>
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Style resource ids.
		/// </summary>
		public class Style {
			
			// aapt resource value: 0x7f060000
			public static int cm_interstital = 2131099648;
			
			/// <summary>
			/// Remaps the Style ids on first access to this class.
			/// </summary>
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
#pragma warning restore 1591
