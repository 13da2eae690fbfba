[assembly: global::Android.Runtime.ResourceDesignerAttribute("GpsChipConfigurator.Resource", IsApplication=true)]

namespace GpsChipConfigurator
{
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
			global::Hoho.Android.UsbSerial.Resource.String.ApplicationName = global::GpsChipConfigurator.Resource.String.ApplicationName;
			global::Hoho.Android.UsbSerial.Resource.String.Hello = global::GpsChipConfigurator.Resource.String.Hello;
			global::GpsPortLib.Resource.String.ApplicationName = global::GpsChipConfigurator.Resource.String.ApplicationName;
			global::GpsPortLib.Resource.String.Hello = global::GpsChipConfigurator.Resource.String.Hello;
			global::ModuleOsmMap.Resource.Drawable.bonuspack_bubble = global::GpsChipConfigurator.Resource.Drawable.bonuspack_bubble;
			global::ModuleOsmMap.Resource.Drawable.btn_moreinfo = global::GpsChipConfigurator.Resource.Drawable.btn_moreinfo;
			global::ModuleOsmMap.Resource.Drawable.center = global::GpsChipConfigurator.Resource.Drawable.center;
			global::ModuleOsmMap.Resource.Drawable.direction_arrow = global::GpsChipConfigurator.Resource.Drawable.direction_arrow;
			global::ModuleOsmMap.Resource.Drawable.ic_menu_compass = global::GpsChipConfigurator.Resource.Drawable.ic_menu_compass;
			global::ModuleOsmMap.Resource.Drawable.ic_menu_mapmode = global::GpsChipConfigurator.Resource.Drawable.ic_menu_mapmode;
			global::ModuleOsmMap.Resource.Drawable.ic_menu_mylocation = global::GpsChipConfigurator.Resource.Drawable.ic_menu_mylocation;
			global::ModuleOsmMap.Resource.Drawable.ic_menu_offline = global::GpsChipConfigurator.Resource.Drawable.ic_menu_offline;
			global::ModuleOsmMap.Resource.Drawable.marker_default = global::GpsChipConfigurator.Resource.Drawable.marker_default;
			global::ModuleOsmMap.Resource.Drawable.marker_default_focused_base = global::GpsChipConfigurator.Resource.Drawable.marker_default_focused_base;
			global::ModuleOsmMap.Resource.Drawable.moreinfo_arrow = global::GpsChipConfigurator.Resource.Drawable.moreinfo_arrow;
			global::ModuleOsmMap.Resource.Drawable.moreinfo_arrow_pressed = global::GpsChipConfigurator.Resource.Drawable.moreinfo_arrow_pressed;
			global::ModuleOsmMap.Resource.Drawable.navto_small = global::GpsChipConfigurator.Resource.Drawable.navto_small;
			global::ModuleOsmMap.Resource.Drawable.next = global::GpsChipConfigurator.Resource.Drawable.next;
			global::ModuleOsmMap.Resource.Drawable.person = global::GpsChipConfigurator.Resource.Drawable.person;
			global::ModuleOsmMap.Resource.Drawable.previous = global::GpsChipConfigurator.Resource.Drawable.previous;
			global::ModuleOsmMap.Resource.Drawable.zoom_in = global::GpsChipConfigurator.Resource.Drawable.zoom_in;
			global::ModuleOsmMap.Resource.Drawable.zoom_out = global::GpsChipConfigurator.Resource.Drawable.zoom_out;
			global::ModuleOsmMap.Resource.Id.bubble_description = global::GpsChipConfigurator.Resource.Id.bubble_description;
			global::ModuleOsmMap.Resource.Id.bubble_image = global::GpsChipConfigurator.Resource.Id.bubble_image;
			global::ModuleOsmMap.Resource.Id.bubble_moreinfo = global::GpsChipConfigurator.Resource.Id.bubble_moreinfo;
			global::ModuleOsmMap.Resource.Id.bubble_subdescription = global::GpsChipConfigurator.Resource.Id.bubble_subdescription;
			global::ModuleOsmMap.Resource.Id.bubble_title = global::GpsChipConfigurator.Resource.Id.bubble_title;
			global::ModuleOsmMap.Resource.Layout.bonuspack_bubble = global::GpsChipConfigurator.Resource.Layout.bonuspack_bubble;
			global::ModuleOsmMap.Resource.String.about = global::GpsChipConfigurator.Resource.String.about;
			global::ModuleOsmMap.Resource.String.about_message = global::GpsChipConfigurator.Resource.String.about_message;
			global::ModuleOsmMap.Resource.String.app_name = global::GpsChipConfigurator.Resource.String.app_name;
			global::ModuleOsmMap.Resource.String.@base = global::GpsChipConfigurator.Resource.String.@base;
			global::ModuleOsmMap.Resource.String.base_nl = global::GpsChipConfigurator.Resource.String.base_nl;
			global::ModuleOsmMap.Resource.String.bing = global::GpsChipConfigurator.Resource.String.bing;
			global::ModuleOsmMap.Resource.String.compass = global::GpsChipConfigurator.Resource.String.compass;
			global::ModuleOsmMap.Resource.String.cyclemap = global::GpsChipConfigurator.Resource.String.cyclemap;
			global::ModuleOsmMap.Resource.String.fiets_nl = global::GpsChipConfigurator.Resource.String.fiets_nl;
			global::ModuleOsmMap.Resource.String.first_fix_message = global::GpsChipConfigurator.Resource.String.first_fix_message;
			global::ModuleOsmMap.Resource.String.format_distance_feet = global::GpsChipConfigurator.Resource.String.format_distance_feet;
			global::ModuleOsmMap.Resource.String.format_distance_kilometers = global::GpsChipConfigurator.Resource.String.format_distance_kilometers;
			global::ModuleOsmMap.Resource.String.format_distance_meters = global::GpsChipConfigurator.Resource.String.format_distance_meters;
			global::ModuleOsmMap.Resource.String.format_distance_miles = global::GpsChipConfigurator.Resource.String.format_distance_miles;
			global::ModuleOsmMap.Resource.String.format_distance_nautical_miles = global::GpsChipConfigurator.Resource.String.format_distance_nautical_miles;
			global::ModuleOsmMap.Resource.String.hills = global::GpsChipConfigurator.Resource.String.hills;
			global::ModuleOsmMap.Resource.String.library_name = global::GpsChipConfigurator.Resource.String.library_name;
			global::ModuleOsmMap.Resource.String.map_mode = global::GpsChipConfigurator.Resource.String.map_mode;
			global::ModuleOsmMap.Resource.String.mapbox = global::GpsChipConfigurator.Resource.String.mapbox;
			global::ModuleOsmMap.Resource.String.mapnik = global::GpsChipConfigurator.Resource.String.mapnik;
			global::ModuleOsmMap.Resource.String.mapquest_aerial = global::GpsChipConfigurator.Resource.String.mapquest_aerial;
			global::ModuleOsmMap.Resource.String.mapquest_osm = global::GpsChipConfigurator.Resource.String.mapquest_osm;
			global::ModuleOsmMap.Resource.String.my_location = global::GpsChipConfigurator.Resource.String.my_location;
			global::ModuleOsmMap.Resource.String.offline = global::GpsChipConfigurator.Resource.String.offline;
			global::ModuleOsmMap.Resource.String.public_transport = global::GpsChipConfigurator.Resource.String.public_transport;
			global::ModuleOsmMap.Resource.String.roads_nl = global::GpsChipConfigurator.Resource.String.roads_nl;
			global::ModuleOsmMap.Resource.String.samples = global::GpsChipConfigurator.Resource.String.samples;
			global::ModuleOsmMap.Resource.String.set_mode_hide_me = global::GpsChipConfigurator.Resource.String.set_mode_hide_me;
			global::ModuleOsmMap.Resource.String.set_mode_offline = global::GpsChipConfigurator.Resource.String.set_mode_offline;
			global::ModuleOsmMap.Resource.String.set_mode_online = global::GpsChipConfigurator.Resource.String.set_mode_online;
			global::ModuleOsmMap.Resource.String.set_mode_show_me = global::GpsChipConfigurator.Resource.String.set_mode_show_me;
			global::ModuleOsmMap.Resource.String.topo = global::GpsChipConfigurator.Resource.String.topo;
			global::ModuleOsmMap.Resource.String.unknown = global::GpsChipConfigurator.Resource.String.unknown;
			global::NmeaParser.Android.Resource.String.ApplicationName = global::GpsChipConfigurator.Resource.String.ApplicationName;
			global::NmeaParser.Android.Resource.String.Hello = global::GpsChipConfigurator.Resource.String.Hello;
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f070000
			public const int baudrates_name = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int baudrates_value = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int gz_name = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int gz_value = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int array_hz = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int array_speeds = 2131165189;
			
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
			
			// aapt resource value: 0x7f060000
			public const int text_color = 2131099648;
			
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
			
			// aapt resource value: 0x7f020000
			public const int @add = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arrow = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int arrow_up = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int arrowstop = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int back = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int bonuspack_bubble = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int btn_moreinfo = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int center = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int dialog_list_item_category = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int direction_arrow = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int ic_action_mocservice = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int ic_menu_compass = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int ic_menu_mapmode = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int ic_menu_mylocation = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int ic_menu_offline = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int Icon = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int marker_default = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int marker_default_focused_base = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int moreinfo_arrow = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int moreinfo_arrow_pressed = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int navto_small = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int next = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int person = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int previous = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int zoom_in = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int zoom_out = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int aslocation = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int aslocationtrace = 2130837531;
			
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
			
			// aapt resource value: 0x7f090049
			public const int ButtonConfiguration = 2131296329;
			
			// aapt resource value: 0x7f09004b
			public const int ButtonMocLoc = 2131296331;
			
			// aapt resource value: 0x7f090044
			public const int ButtonNmeaConfiguration = 2131296324;
			
			// aapt resource value: 0x7f09004a
			public const int ButtonNtripCfg = 2131296330;
			
			// aapt resource value: 0x7f09003f
			public const int ButtonOpenBluetooth = 2131296319;
			
			// aapt resource value: 0x7f09003e
			public const int ButtonRead = 2131296318;
			
			// aapt resource value: 0x7f090046
			public const int ButtonResetToDefault = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int ButtonSaveToChip = 2131296327;
			
			// aapt resource value: 0x7f090040
			public const int ButtonSleep = 2131296320;
			
			// aapt resource value: 0x7f090061
			public const int ButtonStartMonitoring = 2131296353;
			
			// aapt resource value: 0x7f090068
			public const int ButtonStartServer = 2131296360;
			
			// aapt resource value: 0x7f090045
			public const int ButtonUbxConfiguration = 2131296325;
			
			// aapt resource value: 0x7f090041
			public const int ButtonWakeUp = 2131296321;
			
			// aapt resource value: 0x7f09001c
			public const int EditText_Adress = 2131296284;
			
			// aapt resource value: 0x7f09001e
			public const int EditText_Port = 2131296286;
			
			// aapt resource value: 0x7f090022
			public const int EditText_Pwd = 2131296290;
			
			// aapt resource value: 0x7f090020
			public const int EditText_Username = 2131296288;
			
			// aapt resource value: 0x7f090060
			public const int PeriodNumber = 2131296352;
			
			// aapt resource value: 0x7f09001b
			public const int TextView_Adress = 2131296283;
			
			// aapt resource value: 0x7f090023
			public const int TextView_Mountpnt = 2131296291;
			
			// aapt resource value: 0x7f09001d
			public const int TextView_Port = 2131296285;
			
			// aapt resource value: 0x7f090026
			public const int TextView_Problem = 2131296294;
			
			// aapt resource value: 0x7f090021
			public const int TextView_Pwd = 2131296289;
			
			// aapt resource value: 0x7f09001f
			public const int TextView_Username = 2131296287;
			
			// aapt resource value: 0x7f090073
			public const int all = 2131296371;
			
			// aapt resource value: 0x7f090080
			public const int allUbx = 2131296384;
			
			// aapt resource value: 0x7f090030
			public const int backBtn = 2131296304;
			
			// aapt resource value: 0x7f09000d
			public const int btnDisconnect = 2131296269;
			
			// aapt resource value: 0x7f09000c
			public const int btnDiscover = 2131296268;
			
			// aapt resource value: 0x7f09003a
			public const int btnLL = 2131296314;
			
			// aapt resource value: 0x7f090036
			public const int btnLabels = 2131296310;
			
			// aapt resource value: 0x7f090012
			public const int bubble_description = 2131296274;
			
			// aapt resource value: 0x7f09000f
			public const int bubble_image = 2131296271;
			
			// aapt resource value: 0x7f090011
			public const int bubble_moreinfo = 2131296273;
			
			// aapt resource value: 0x7f090013
			public const int bubble_subdescription = 2131296275;
			
			// aapt resource value: 0x7f090010
			public const int bubble_title = 2131296272;
			
			// aapt resource value: 0x7f090018
			public const int buttonConfigCancel = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int buttonCongigSend = 2131296281;
			
			// aapt resource value: 0x7f09002c
			public const int buttonCongigStart = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int buttonCongigStop = 2131296301;
			
			// aapt resource value: 0x7f090007
			public const int buttonPanel = 2131296263;
			
			// aapt resource value: 0x7f090017
			public const int buttonPanelConfig = 2131296279;
			
			// aapt resource value: 0x7f090066
			public const int buttonPlayPause = 2131296358;
			
			// aapt resource value: 0x7f090025
			public const int buttonUpdateNtrip = 2131296293;
			
			// aapt resource value: 0x7f090008
			public const int button_about_ok = 2131296264;
			
			// aapt resource value: 0x7f09007a
			public const int button_category_cancel = 2131296378;
			
			// aapt resource value: 0x7f09008a
			public const int button_category_cancel_ubx = 2131296394;
			
			// aapt resource value: 0x7f09007b
			public const int button_category_ok = 2131296379;
			
			// aapt resource value: 0x7f09008b
			public const int button_category_ok_ubx = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int categories_checkbox = 2131296396;
			
			// aapt resource value: 0x7f090074
			public const int checkBoxAll = 2131296372;
			
			// aapt resource value: 0x7f090081
			public const int checkBoxAllUbx = 2131296385;
			
			// aapt resource value: 0x7f090079
			public const int checkBoxRemain = 2131296377;
			
			// aapt resource value: 0x7f090089
			public const int checkBoxRemainUbx = 2131296393;
			
			// aapt resource value: 0x7f090027
			public const int checkManualPosition = 2131296295;
			
			// aapt resource value: 0x7f090076
			public const int contentPanel = 2131296374;
			
			// aapt resource value: 0x7f09002e
			public const int filePickerLayout = 2131296302;
			
			// aapt resource value: 0x7f09005a
			public const int first = 2131296346;
			
			// aapt resource value: 0x7f09002f
			public const int frameLayout1 = 2131296303;
			
			// aapt resource value: 0x7f090034
			public const int frameLayout2 = 2131296308;
			
			// aapt resource value: 0x7f090031
			public const int frameLayout22 = 2131296305;
			
			// aapt resource value: 0x7f09000b
			public const int linearLayout1 = 2131296267;
			
			// aapt resource value: 0x7f090043
			public const int linearLayout2 = 2131296323;
			
			// aapt resource value: 0x7f090048
			public const int linearLayout3 = 2131296328;
			
			// aapt resource value: 0x7f09005d
			public const int linearLayoutMOnitoring = 2131296349;
			
			// aapt resource value: 0x7f090067
			public const int linearLayoutTCP = 2131296359;
			
			// aapt resource value: 0x7f09000a
			public const int listGekoppeld = 2131296266;
			
			// aapt resource value: 0x7f090035
			public const int listView = 2131296309;
			
			// aapt resource value: 0x7f09000e
			public const int listView1 = 2131296270;
			
			// aapt resource value: 0x7f090077
			public const int listViewDialog = 2131296375;
			
			// aapt resource value: 0x7f090016
			public const int listViewDialogGnssConf = 2131296278;
			
			// aapt resource value: 0x7f090083
			public const int listViewDialogUbxESF = 2131296387;
			
			// aapt resource value: 0x7f090085
			public const int listViewDialogUbxNAV = 2131296389;
			
			// aapt resource value: 0x7f090087
			public const int listViewDialogUbxRXM = 2131296391;
			
			// aapt resource value: 0x7f09004c
			public const int mapView = 2131296332;
			
			// aapt resource value: 0x7f090090
			public const int menu_About = 2131296400;
			
			// aapt resource value: 0x7f09008f
			public const int menu_Log = 2131296399;
			
			// aapt resource value: 0x7f09008d
			public const int menu_NMEA = 2131296397;
			
			// aapt resource value: 0x7f090091
			public const int menu_Pref = 2131296401;
			
			// aapt resource value: 0x7f09008e
			public const int menu_UBX = 2131296398;
			
			// aapt resource value: 0x7f090065
			public const int nmeaText = 2131296357;
			
			// aapt resource value: 0x7f09001a
			public const int ntripset = 2131296282;
			
			// aapt resource value: 0x7f09006f
			public const int pager = 2131296367;
			
			// aapt resource value: 0x7f090070
			public const int pagertabstrip = 2131296368;
			
			// aapt resource value: 0x7f090071
			public const int parentPanel = 2131296369;
			
			// aapt resource value: 0x7f090000
			public const int parentPanelAbout = 2131296256;
			
			// aapt resource value: 0x7f09007d
			public const int parentPanelUbx = 2131296381;
			
			// aapt resource value: 0x7f090033
			public const int pathTextView = 2131296307;
			
			// aapt resource value: 0x7f09006e
			public const int plotView = 2131296366;
			
			// aapt resource value: 0x7f09006d
			public const int plotViewPolar = 2131296365;
			
			// aapt resource value: 0x7f09005b
			public const int progress1 = 2131296347;
			
			// aapt resource value: 0x7f090064
			public const int scrollview = 2131296356;
			
			// aapt resource value: 0x7f09005c
			public const int seekbar1 = 2131296348;
			
			// aapt resource value: 0x7f09003b
			public const int spinnerDevName = 2131296315;
			
			// aapt resource value: 0x7f09003d
			public const int spinnerGz = 2131296317;
			
			// aapt resource value: 0x7f090024
			public const int spinnerPointName = 2131296292;
			
			// aapt resource value: 0x7f09007c
			public const int spinnerTarget = 2131296380;
			
			// aapt resource value: 0x7f09003c
			public const int spinnerWriteSpeed = 2131296316;
			
			// aapt resource value: 0x7f090062
			public const int svMonitoring = 2131296354;
			
			// aapt resource value: 0x7f090015
			public const int tab1 = 2131296277;
			
			// aapt resource value: 0x7f090014
			public const int tabHost1 = 2131296276;
			
			// aapt resource value: 0x7f090069
			public const int tcpServerScrollview = 2131296361;
			
			// aapt resource value: 0x7f09006a
			public const int tcpServerText = 2131296362;
			
			// aapt resource value: 0x7f090052
			public const int textAcc = 2131296338;
			
			// aapt resource value: 0x7f090054
			public const int textAccP = 2131296340;
			
			// aapt resource value: 0x7f090053
			public const int textAccV = 2131296339;
			
			// aapt resource value: 0x7f090056
			public const int textAlt = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int textAltGeo = 2131296343;
			
			// aapt resource value: 0x7f090050
			public const int textCource = 2131296336;
			
			// aapt resource value: 0x7f09004e
			public const int textLat = 2131296334;
			
			// aapt resource value: 0x7f09004f
			public const int textLon = 2131296335;
			
			// aapt resource value: 0x7f090059
			public const int textMode = 2131296345;
			
			// aapt resource value: 0x7f09005f
			public const int textPeriod = 2131296351;
			
			// aapt resource value: 0x7f090058
			public const int textSVs = 2131296344;
			
			// aapt resource value: 0x7f09005e
			public const int textSerialNumber = 2131296350;
			
			// aapt resource value: 0x7f090055
			public const int textSpeed = 2131296341;
			
			// aapt resource value: 0x7f09004d
			public const int textStatus = 2131296333;
			
			// aapt resource value: 0x7f090051
			public const int textTime = 2131296337;
			
			// aapt resource value: 0x7f090072
			public const int textView1 = 2131296370;
			
			// aapt resource value: 0x7f090001
			public const int textViewApkVersion = 2131296257;
			
			// aapt resource value: 0x7f090005
			public const int textViewExtension = 2131296261;
			
			// aapt resource value: 0x7f09002b
			public const int textViewGeoidSep = 2131296299;
			
			// aapt resource value: 0x7f090004
			public const int textViewHwVersion = 2131296260;
			
			// aapt resource value: 0x7f09002a
			public const int textViewManualAltitude = 2131296298;
			
			// aapt resource value: 0x7f090029
			public const int textViewManualLatitude = 2131296297;
			
			// aapt resource value: 0x7f090028
			public const int textViewManualLongitude = 2131296296;
			
			// aapt resource value: 0x7f090003
			public const int textViewSwVersion = 2131296259;
			
			// aapt resource value: 0x7f090009
			public const int textViewTitle = 2131296265;
			
			// aapt resource value: 0x7f09007f
			public const int textViewUbx = 2131296383;
			
			// aapt resource value: 0x7f090082
			public const int textViewUbxEsf = 2131296386;
			
			// aapt resource value: 0x7f090084
			public const int textViewUbxNav = 2131296388;
			
			// aapt resource value: 0x7f090086
			public const int textViewUbxRxm = 2131296390;
			
			// aapt resource value: 0x7f090032
			public const int title = 2131296306;
			
			// aapt resource value: 0x7f090075
			public const int titleDivider1 = 2131296373;
			
			// aapt resource value: 0x7f090078
			public const int titleDivider2 = 2131296376;
			
			// aapt resource value: 0x7f090006
			public const int titleDividerUbx = 2131296262;
			
			// aapt resource value: 0x7f090088
			public const int titleDividerUbx2 = 2131296392;
			
			// aapt resource value: 0x7f090002
			public const int title_template = 2131296258;
			
			// aapt resource value: 0x7f09007e
			public const int title_template_ubx = 2131296382;
			
			// aapt resource value: 0x7f090063
			public const int tvMonitoringText = 2131296355;
			
			// aapt resource value: 0x7f090037
			public const int tvNamePort = 2131296311;
			
			// aapt resource value: 0x7f090042
			public const int tvReadStatus = 2131296322;
			
			// aapt resource value: 0x7f090039
			public const int tvWriteGz = 2131296313;
			
			// aapt resource value: 0x7f090038
			public const int tvWriteSpeed = 2131296312;
			
			// aapt resource value: 0x7f09006b
			public const int ubxScrollview = 2131296363;
			
			// aapt resource value: 0x7f09006c
			public const int ubxText = 2131296364;
			
			// aapt resource value: 0x7f090092
			public const int CheckBoxCheckAll = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int CheckBoxIsUseManualPosition = 2131296403;
			
			// aapt resource value: 0x7f090094
			public const int CheckBoxRemainConfig = 2131296404;
			
			// aapt resource value: 0x7f090095
			public const int EditTextAltitude = 2131296405;
			
			// aapt resource value: 0x7f090096
			public const int EditTextGeoidSep = 2131296406;
			
			// aapt resource value: 0x7f090097
			public const int EditTextLatitude = 2131296407;
			
			// aapt resource value: 0x7f090098
			public const int EditTextLongitude = 2131296408;
			
			// aapt resource value: 0x7f090099
			public const int ListBoxCategories = 2131296409;
			
			// aapt resource value: 0x7f09009a
			public const int NMEA_PlayPause = 2131296410;
			
			// aapt resource value: 0x7f09009b
			public const int Progress1 = 2131296411;
			
			// aapt resource value: 0x7f09009c
			public const int SeekBar1 = 2131296412;
			
			// aapt resource value: 0x7f09009d
			public const int allNMEAtv = 2131296413;
			
			// aapt resource value: 0x7f09009e
			public const int allUBXtv = 2131296414;
			
			// aapt resource value: 0x7f09009f
			public const int btnBluetooth = 2131296415;
			
			// aapt resource value: 0x7f0900a0
			public const int btnConfigure = 2131296416;
			
			// aapt resource value: 0x7f0900a1
			public const int btnMockLocation = 2131296417;
			
			// aapt resource value: 0x7f0900a2
			public const int btnNTRIPCfg = 2131296418;
			
			// aapt resource value: 0x7f0900a3
			public const int btnNmeaConfiguration = 2131296419;
			
			// aapt resource value: 0x7f0900a4
			public const int btnOpen = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int btnResetToDefault = 2131296421;
			
			// aapt resource value: 0x7f0900a6
			public const int btnSaveConfiguration = 2131296422;
			
			// aapt resource value: 0x7f0900a7
			public const int btnSleep = 2131296423;
			
			// aapt resource value: 0x7f0900a8
			public const int btnUbxConfiguration = 2131296424;
			
			// aapt resource value: 0x7f0900a9
			public const int btnwakeUp = 2131296425;
			
			// aapt resource value: 0x7f0900aa
			public const int button_Cancel = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int button_Ok = 2131296427;
			
			// aapt resource value: 0x7f0900ac
			public const int button_Test_Ntrip_Settings = 2131296428;
			
			// aapt resource value: 0x7f0900ad
			public const int button_abort_Ntrip = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int button_cancel_Ntrip = 2131296430;
			
			// aapt resource value: 0x7f0900af
			public const int button_ok = 2131296431;
			
			// aapt resource value: 0x7f0900b0
			public const int button_ok_Ntrip = 2131296432;
			
			// aapt resource value: 0x7f0900b1
			public const int button_setUBXCfgGnss = 2131296433;
			
			// aapt resource value: 0x7f0900b2
			public const int checkBoxOfflineMap = 2131296434;
			
			// aapt resource value: 0x7f0900b3
			public const int editTextAdress = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int editTextMapPath = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int editTextPassword = 2131296437;
			
			// aapt resource value: 0x7f0900b6
			public const int editTextPort = 2131296438;
			
			// aapt resource value: 0x7f0900b7
			public const int editTextUsername = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int listViewGnssCfg = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int mapview = 2131296441;
			
			// aapt resource value: 0x7f0900ba
			public const int scrollViewNMEA = 2131296442;
			
			// aapt resource value: 0x7f0900bb
			public const int scrollViewUBX = 2131296443;
			
			// aapt resource value: 0x7f0900bc
			public const int spinnerPoints = 2131296444;
			
			// aapt resource value: 0x7f0900bd
			public const int spinnersHz = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int spinnersSerialSelection = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int spinnersSpeed = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int tab1UBXCfgGnss = 2131296448;
			
			// aapt resource value: 0x7f0900c1
			public const int tabhostUBX1 = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int text1 = 2131296450;
			
			// aapt resource value: 0x7f0900c3
			public const int textViewCount = 2131296451;
			
			// aapt resource value: 0x7f0900c4
			public const int textViewProblem = 2131296452;
			
			// aapt resource value: 0x7f0900c5
			public const int textViewVersionName = 2131296453;
			
			// aapt resource value: 0x7f0900c6
			public const int textView_ext = 2131296454;
			
			// aapt resource value: 0x7f0900c7
			public const int textView_hw = 2131296455;
			
			// aapt resource value: 0x7f0900c8
			public const int textView_sw = 2131296456;
			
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
			
			// aapt resource value: 0x7f030000
			public const int AboutDialog = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int BluetoothDialog = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int bonuspack_bubble = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int ConfigureDialog = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ConfigureNtripDialog = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int DirPicker = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int FragmentMain = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int FragmentMap = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int FragmentMonitoring = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int FragmentNMEA = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int FragmentTCPServer = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int FragmentUBX = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int FragmentView = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Main = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int mytextview = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int NmeaCategoryDialog = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int spinner_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int UbxCategoryDialog = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int UBXCfgGnss = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int dialog_preferences = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int fragmant_main = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int fragment_about = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int fragment_configure_ntrip = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int fragment_map = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int fragment_nmea = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int fragment_nmea_categories_dialog = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int fragment_ubx = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int list_item_category = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int support_simple_spinner_dropdown_item = 2130903068;
			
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
			
			// aapt resource value: 0x7f080000
			public const int main_menu = 2131230720;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f050021
			public const int ApplicationName = 2131034145;
			
			// aapt resource value: 0x7f050020
			public const int Hello = 2131034144;
			
			// aapt resource value: 0x7f050000
			public const int about = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int about_message = 2131034113;
			
			// aapt resource value: 0x7f050009
			public const int app_name = 2131034121;
			
			// aapt resource value: 0x7f050002
			public const int @base = 2131034114;
			
			// aapt resource value: 0x7f05000a
			public const int base_nl = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int bing = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int compass = 2131034124;
			
			// aapt resource value: 0x7f050003
			public const int cyclemap = 2131034115;
			
			// aapt resource value: 0x7f05000d
			public const int fiets_nl = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int first_fix_message = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int format_distance_feet = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int format_distance_kilometers = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int format_distance_meters = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int format_distance_miles = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int format_distance_nautical_miles = 2131034131;
			
			// aapt resource value: 0x7f050004
			public const int hills = 2131034116;
			
			// aapt resource value: 0x7f050022
			public const int library_name = 2131034146;
			
			// aapt resource value: 0x7f050005
			public const int map_mode = 2131034117;
			
			// aapt resource value: 0x7f050014
			public const int mapbox = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int mapnik = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int mapquest_aerial = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int mapquest_osm = 2131034135;
			
			// aapt resource value: 0x7f050006
			public const int my_location = 2131034118;
			
			// aapt resource value: 0x7f050018
			public const int offline = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int public_transport = 2131034137;
			
			// aapt resource value: 0x7f05001a
			public const int roads_nl = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int samples = 2131034139;
			
			// aapt resource value: 0x7f050023
			public const int service_name = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int service_started = 2131034148;
			
			// aapt resource value: 0x7f05001c
			public const int set_mode_hide_me = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public const int set_mode_offline = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int set_mode_online = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int set_mode_show_me = 2131034143;
			
			// aapt resource value: 0x7f050025
			public const int stop_service = 2131034149;
			
			// aapt resource value: 0x7f050007
			public const int topo = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int unknown = 2131034120;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f040000
			public const int device_filter = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int pref = 2130968577;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
