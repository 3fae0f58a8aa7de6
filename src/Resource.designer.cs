#pragma warning disable 1591

namespace TalvaVik
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.1.0.11")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public class Array
		{
			// aapt resource value: 0x7f050000
			public const int observatoire_array = 2130771968;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			// aapt resource value: 0x7f070000
			public const int cardBackgroundColor = 2130837504;
			
			// aapt resource value: 0x7f070001
			public const int cardCornerRadius = 2130837505;
			
			// aapt resource value: 0x7f070002
			public const int cardElevation = 2130837506;
			
			// aapt resource value: 0x7f070003
			public const int cardMaxElevation = 2130837507;
			
			// aapt resource value: 0x7f070004
			public const int cardPreventCornerOverlap = 2130837508;
			
			// aapt resource value: 0x7f070005
			public const int cardUseCompatPadding = 2130837509;
			
			// aapt resource value: 0x7f070006
			public const int cardViewStyle = 2130837510;
			
			// aapt resource value: 0x7f070007
			public const int contentPadding = 2130837511;
			
			// aapt resource value: 0x7f070008
			public const int contentPaddingBottom = 2130837512;
			
			// aapt resource value: 0x7f070009
			public const int contentPaddingLeft = 2130837513;
			
			// aapt resource value: 0x7f07000a
			public const int contentPaddingRight = 2130837514;
			
			// aapt resource value: 0x7f07000b
			public const int contentPaddingTop = 2130837515;
			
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
			// aapt resource value: 0x7f080000
			public const int cardview_dark_background = 2130903040;
			
			// aapt resource value: 0x7f080001
			public const int cardview_light_background = 2130903041;
			
			// aapt resource value: 0x7f080002
			public const int cardview_shadow_end_color = 2130903042;
			
			// aapt resource value: 0x7f080003
			public const int cardview_shadow_start_color = 2130903043;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			// aapt resource value: 0x7f090000
			public const int cardview_compat_inset_shadow = 2130968576;
			
			// aapt resource value: 0x7f090001
			public const int cardview_default_elevation = 2130968577;
			
			// aapt resource value: 0x7f090002
			public const int cardview_default_radius = 2130968578;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			// aapt resource value: 0x7f020000
			public const int Atacama = 2131034112;
			
			// aapt resource value: 0x7f020001
			public const int Atria = 2131034113;
			
			// aapt resource value: 0x7f020002
			public const int Espagne = 2131034114;
			
			// aapt resource value: 0x7f020003
			public const int Paranal = 2131034115;
			
			// aapt resource value: 0x7f020004
			public const int Provence = 2131034116;
			
			// aapt resource value: 0x7f020005
			public const int Surface = 2131034117;
			
			// aapt resource value: 0x7f020006
			public const int web_hi_res_512 = 2131034118;
			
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
			// aapt resource value: 0x7f060001
			public const int buttonAllSkyRefresh = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int buttonCameraRefresh = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int buttonConnect = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int buttonHFRConnect = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int buttonMainChoix = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int buttonMeteoRefresh = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int buttonPasswordSave = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int buttonPreferencesAlarm = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int buttonPreferencesSave = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int checkBoxAutolog = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public const int checkBoxNotifications = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int checkBoxSpecificAlarm = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int checkBoxWarningAlarm = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int checkBoxWarningEndSequence = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int editTextPasswordPassword = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int editTextPreferencesHistory = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int editTextPreferencesHome = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int editTextPreferencesRefresh = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int editTextPreferencesTimeout = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int imageViewMainObs = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int linearLayoutDashboard1 = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int linearLayoutHFR = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int linearLayoutMain1 = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int linearLayoutPassword1 = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int linearLayoutPreferences1 = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int menu_camera = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int menu_cloudwatcher = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public const int menu_dashboard = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public const int menu_help = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public const int menu_hfr = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int menu_home = 2131099679;
			
			// aapt resource value: 0x7f060020
			public const int menu_meteo = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int menu_preferences = 2131099681;
			
			// aapt resource value: 0x7f060000
			public const int MyButton = 2131099648;
			
			// aapt resource value: 0x7f060022
			public const int plotViewHFR = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int relativeLayoutDashboardFilters = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int relativeLayoutDashboardPing = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int relativeLayoutDashboardStatus = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int seekBarMediaVolume = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int space1 = 2131099687;
			
			// aapt resource value: 0x7f06002a
			public const int spaceain2 = 2131099690;
			
			// aapt resource value: 0x7f060028
			public const int spacePassword2 = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int spacePreferences1 = 2131099689;
			
			// aapt resource value: 0x7f06002b
			public const int spnMainObservatoire = 2131099691;
			
			// aapt resource value: 0x7f06002c
			public const int switchDashboardAlarm = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public const int switchDashboardFilterError = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int switchDashboardFilterStatus = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int switchDashboardFilterWarning = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int tableLayoutAlertesSonores = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int tableLayoutConnexion = 2131099697;
			
			// aapt resource value: 0x7f060032
			public const int tableLayoutDashboardStatus = 2131099698;
			
			// aapt resource value: 0x7f060033
			public const int tableLayoutLogs = 2131099699;
			
			// aapt resource value: 0x7f060034
			public const int tableLayoutObservatoires = 2131099700;
			
			// aapt resource value: 0x7f060035
			public const int tableLayoutPreferencesChoixSonnerie = 2131099701;
			
			// aapt resource value: 0x7f060036
			public const int tableLayoutPreferencesStatus = 2131099702;
			
			// aapt resource value: 0x7f060037
			public const int textViewAllSkyName = 2131099703;
			
			// aapt resource value: 0x7f060038
			public const int textViewCameraName = 2131099704;
			
			// aapt resource value: 0x7f060039
			public const int textViewDashboardPing = 2131099705;
			
			// aapt resource value: 0x7f06003a
			public const int textViewDashboardPingColor = 2131099706;
			
			// aapt resource value: 0x7f06003b
			public const int textViewDashboardPingResult = 2131099707;
			
			// aapt resource value: 0x7f06003c
			public const int textViewDashboardStatus = 2131099708;
			
			// aapt resource value: 0x7f06003d
			public const int textViewDashboardStatusColor = 2131099709;
			
			// aapt resource value: 0x7f06003e
			public const int textViewDashboardStatusGlobal = 2131099710;
			
			// aapt resource value: 0x7f06003f
			public const int textViewMainHello = 2131099711;
			
			// aapt resource value: 0x7f060040
			public const int textViewMainVersion = 2131099712;
			
			// aapt resource value: 0x7f060041
			public const int textViewMeteoName = 2131099713;
			
			// aapt resource value: 0x7f060042
			public const int textViewPassword = 2131099714;
			
			// aapt resource value: 0x7f060043
			public const int textViewPasswordError = 2131099715;
			
			// aapt resource value: 0x7f060044
			public const int textViewPreferencesAlertesSonore = 2131099716;
			
			// aapt resource value: 0x7f060045
			public const int textViewPreferencesConnexion = 2131099717;
			
			// aapt resource value: 0x7f060046
			public const int textViewPreferencesHistory = 2131099718;
			
			// aapt resource value: 0x7f060047
			public const int textViewPreferencesHome = 2131099719;
			
			// aapt resource value: 0x7f060048
			public const int textViewPreferencesLogs = 2131099720;
			
			// aapt resource value: 0x7f060049
			public const int textViewPreferencesMediaVolume = 2131099721;
			
			// aapt resource value: 0x7f06004a
			public const int textViewPreferencesObservatoires = 2131099722;
			
			// aapt resource value: 0x7f06004b
			public const int textViewPreferencesRefresh = 2131099723;
			
			// aapt resource value: 0x7f06004c
			public const int textViewPreferencesSonnerie = 2131099724;
			
			// aapt resource value: 0x7f06004d
			public const int textViewPreferencesTimeout = 2131099725;
			
			// aapt resource value: 0x7f06004e
			public const int toolbar = 2131099726;
			
			// aapt resource value: 0x7f06004f
			public const int webViewAllSky1 = 2131099727;
			
			// aapt resource value: 0x7f060050
			public const int webViewAllSky2 = 2131099728;
			
			// aapt resource value: 0x7f060051
			public const int webViewCamera = 2131099729;
			
			// aapt resource value: 0x7f060052
			public const int webViewCamera2 = 2131099730;
			
			// aapt resource value: 0x7f060053
			public const int webViewCamera3 = 2131099731;
			
			// aapt resource value: 0x7f060054
			public const int webViewCloudwatcher = 2131099732;
			
			// aapt resource value: 0x7f060055
			public const int webViewMeteo = 2131099733;
			
			// aapt resource value: 0x7f060056
			public const int webViewMeteo2 = 2131099734;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			// aapt resource value: 0x7f040000
			public const int Allsky = 2131165184;
			
			// aapt resource value: 0x7f040001
			public const int Camera = 2131165185;
			
			// aapt resource value: 0x7f040002
			public const int Cloud = 2131165186;
			
			// aapt resource value: 0x7f040003
			public const int Dashboard = 2131165187;
			
			// aapt resource value: 0x7f040004
			public const int HFR = 2131165188;
			
			// aapt resource value: 0x7f040005
			public const int Main = 2131165189;
			
			// aapt resource value: 0x7f040006
			public const int Meteo = 2131165190;
			
			// aapt resource value: 0x7f040007
			public const int Password = 2131165191;
			
			// aapt resource value: 0x7f040008
			public const int Preferences = 2131165192;
			
			// aapt resource value: 0x7f040009
			public const int Test = 2131165193;
			
			// aapt resource value: 0x7f04000a
			public const int Toolbar = 2131165194;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			// aapt resource value: 0x7f0a0000
			public const int top_menus = 2131230720;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class Mipmap
		{
			// aapt resource value: 0x7f030000
			public const int baseline_cloud_white_24 = 2131296256;
			
			// aapt resource value: 0x7f030001
			public const int ic_assessment_white_24dp = 2131296257;
			
			// aapt resource value: 0x7f030002
			public const int ic_build_white_24dp = 2131296258;
			
			// aapt resource value: 0x7f030003
			public const int ic_camera_enhance_white_24dp = 2131296259;
			
			// aapt resource value: 0x7f030004
			public const int ic_help_white_24dp = 2131296260;
			
			// aapt resource value: 0x7f030005
			public const int ic_home_white_24dp = 2131296261;
			
			// aapt resource value: 0x7f030006
			public const int ic_receipt_black_24dp = 2131296262;
			
			// aapt resource value: 0x7f030007
			public const int ic_receipt_white_24dp = 2131296263;
			
			// aapt resource value: 0x7f030008
			public const int ic_stat_brightness_2 = 2131296264;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class String
		{
			// aapt resource value: 0x7f0b0000
			public const int alarm_off = 2131361792;
			
			// aapt resource value: 0x7f0b0001
			public const int alarm_on = 2131361793;
			
			// aapt resource value: 0x7f0b0002
			public const int alarm_switch = 2131361794;
			
			// aapt resource value: 0x7f0b0003
			public const int allsky_refresh = 2131361795;
			
			// aapt resource value: 0x7f0b0004
			public const int app_allsky = 2131361796;
			
			// aapt resource value: 0x7f0b0005
			public const int app_camera = 2131361797;
			
			// aapt resource value: 0x7f0b0006
			public const int app_cloudwatcher = 2131361798;
			
			// aapt resource value: 0x7f0b0007
			public const int app_dashboard = 2131361799;
			
			// aapt resource value: 0x7f0b0008
			public const int app_help = 2131361800;
			
			// aapt resource value: 0x7f0b0009
			public const int app_hfr = 2131361801;
			
			// aapt resource value: 0x7f0b000a
			public const int app_home = 2131361802;
			
			// aapt resource value: 0x7f0b000b
			public const int app_meteo = 2131361803;
			
			// aapt resource value: 0x7f0b000c
			public const int app_name = 2131361804;
			
			// aapt resource value: 0x7f0b000d
			public const int app_preferences = 2131361805;
			
			// aapt resource value: 0x7f0b000e
			public const int button_choisir = 2131361806;
			
			// aapt resource value: 0x7f0b000f
			public const int button_connect = 2131361807;
			
			// aapt resource value: 0x7f0b0010
			public const int button_disconnect = 2131361808;
			
			// aapt resource value: 0x7f0b0011
			public const int button_save = 2131361809;
			
			// aapt resource value: 0x7f0b0012
			public const int camera_refresh = 2131361810;
			
			// aapt resource value: 0x7f0b0013
			public const int dashboard_toast_alarmoff = 2131361811;
			
			// aapt resource value: 0x7f0b0014
			public const int dashboard_toast_alarmon = 2131361812;
			
			// aapt resource value: 0x7f0b0015
			public const int dashboard_toast_connection = 2131361813;
			
			// aapt resource value: 0x7f0b0016
			public const int dashboard_toast_deconnection = 2131361814;
			
			// aapt resource value: 0x7f0b0017
			public const int filter_error_switch = 2131361815;
			
			// aapt resource value: 0x7f0b0018
			public const int filter_status_switch = 2131361816;
			
			// aapt resource value: 0x7f0b0019
			public const int filter_warning_switch = 2131361817;
			
			// aapt resource value: 0x7f0b001a
			public const int hfr_refresh = 2131361818;
			
			// aapt resource value: 0x7f0b001b
			public const int meteo_refresh = 2131361819;
			
			// aapt resource value: 0x7f0b001c
			public const int observatoire_hello = 2131361820;
			
			// aapt resource value: 0x7f0b001d
			public const int observatoire_prompt = 2131361821;
			
			// aapt resource value: 0x7f0b001e
			public const int password_error = 2131361822;
			
			// aapt resource value: 0x7f0b001f
			public const int password_password = 2131361823;
			
			// aapt resource value: 0x7f0b0020
			public const int ping_category = 2131361824;
			
			// aapt resource value: 0x7f0b0021
			public const int ping_disconnected = 2131361825;
			
			// aapt resource value: 0x7f0b0022
			public const int ping_waiting = 2131361826;
			
			// aapt resource value: 0x7f0b0023
			public const int preferences_autolog = 2131361827;
			
			// aapt resource value: 0x7f0b0024
			public const int preferences_categorie_alertes = 2131361828;
			
			// aapt resource value: 0x7f0b0025
			public const int preferences_categorie_connexion = 2131361829;
			
			// aapt resource value: 0x7f0b0026
			public const int preferences_categorie_logs = 2131361830;
			
			// aapt resource value: 0x7f0b0027
			public const int preferences_categorie_observatoires = 2131361831;
			
			// aapt resource value: 0x7f0b0028
			public const int preferences_choosealarm = 2131361832;
			
			// aapt resource value: 0x7f0b0029
			public const int preferences_history = 2131361833;
			
			// aapt resource value: 0x7f0b002a
			public const int preferences_home = 2131361834;
			
			// aapt resource value: 0x7f0b002b
			public const int preferences_mediavolume = 2131361835;
			
			// aapt resource value: 0x7f0b002c
			public const int preferences_notifications = 2131361836;
			
			// aapt resource value: 0x7f0b002d
			public const int preferences_refresh = 2131361837;
			
			// aapt resource value: 0x7f0b002e
			public const int preferences_save = 2131361838;
			
			// aapt resource value: 0x7f0b002f
			public const int preferences_specificalarm = 2131361839;
			
			// aapt resource value: 0x7f0b0030
			public const int preferences_timeout = 2131361840;
			
			// aapt resource value: 0x7f0b0031
			public const int preferences_warningalarm = 2131361841;
			
			// aapt resource value: 0x7f0b0032
			public const int preferences_warningendsequence = 2131361842;
			
			// aapt resource value: 0x7f0b0033
			public const int status_category = 2131361843;
			
			// aapt resource value: 0x7f0b0034
			public const int status_complete = 2131361844;
			
			// aapt resource value: 0x7f0b0035
			public const int status_complete_notification = 2131361845;
			
			// aapt resource value: 0x7f0b0036
			public const int status_connected = 2131361846;
			
			// aapt resource value: 0x7f0b0037
			public const int status_disconnected = 2131361847;
			
			// aapt resource value: 0x7f0b0038
			public const int status_error = 2131361848;
			
			// aapt resource value: 0x7f0b0039
			public const int status_ok = 2131361849;
			
			// aapt resource value: 0x7f0b003a
			public const int status_timeout = 2131361850;
			
			// aapt resource value: 0x7f0b003b
			public const int status_waiting = 2131361851;
			
			// aapt resource value: 0x7f0b003c
			public const int status_warning = 2131361852;
			
			// aapt resource value: 0x7f0b003d
			public const int timeout_notification_text = 2131361853;
			
			// aapt resource value: 0x7f0b003e
			public const int timeout_notification_title = 2131361854;
			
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
			// aapt resource value: 0x7f0c0000
			public const int Base_CardView = 2131427328;
			
			// aapt resource value: 0x7f0c0001
			public const int CardView = 2131427329;
			
			// aapt resource value: 0x7f0c0002
			public const int CardView_Dark = 2131427330;
			
			// aapt resource value: 0x7f0c0003
			public const int CardView_Light = 2131427331;
			
			// aapt resource value: 0x7f0c0004
			public const int MyTheme = 2131427332;
			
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
			public static int[] CardView = new int[] {
					16843071,
					16843072,
					2130837504,
					2130837505,
					2130837506,
					2130837507,
					2130837508,
					2130837509,
					2130837511,
					2130837512,
					2130837513,
					2130837514,
					2130837515};
			// aapt resource value: 1
			public const int CardView_android_minHeight = 1;
			
			// aapt resource value: 0
			public const int CardView_android_minWidth = 0;
			
			// aapt resource value: 2
			public const int CardView_cardBackgroundColor = 2;
			
			// aapt resource value: 3
			public const int CardView_cardCornerRadius = 3;
			
			// aapt resource value: 4
			public const int CardView_cardElevation = 4;
			
			// aapt resource value: 5
			public const int CardView_cardMaxElevation = 5;
			
			// aapt resource value: 6
			public const int CardView_cardPreventCornerOverlap = 6;
			
			// aapt resource value: 7
			public const int CardView_cardUseCompatPadding = 7;
			
			// aapt resource value: 8
			public const int CardView_contentPadding = 8;
			
			// aapt resource value: 9
			public const int CardView_contentPaddingBottom = 9;
			
			// aapt resource value: 10
			public const int CardView_contentPaddingLeft = 10;
			
			// aapt resource value: 11
			public const int CardView_contentPaddingRight = 11;
			
			// aapt resource value: 12
			public const int CardView_contentPaddingTop = 12;
			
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
#pragma warning restore 1591
