#pragma warning disable 1591

namespace ModuleOsmMap {
	
	
	/// <summary>
	///  Build application Resource constants.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int bonuspack_bubble = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int btn_moreinfo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int center = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int direction_arrow = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int ic_menu_compass = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int ic_menu_mapmode = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int ic_menu_mylocation = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int ic_menu_offline = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int marker_default = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int marker_default_focused_base = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int moreinfo_arrow = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int moreinfo_arrow_pressed = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int navto_small = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int next = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int person = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int previous = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int zoom_in = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int zoom_out = 2130837521;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f050003
			public static int bubble_description = 2131034115;
			
			// aapt resource value: 0x7f050000
			public static int bubble_image = 2131034112;
			
			// aapt resource value: 0x7f050002
			public static int bubble_moreinfo = 2131034114;
			
			// aapt resource value: 0x7f050004
			public static int bubble_subdescription = 2131034116;
			
			// aapt resource value: 0x7f050001
			public static int bubble_title = 2131034113;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public static int bonuspack_bubble = 2130903040;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f040000
			public static int about = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int about_message = 2130968577;
			
			// aapt resource value: 0x7f040009
			public static int app_name = 2130968585;
			
			// aapt resource value: 0x7f040002
			public static int @base = 2130968578;
			
			// aapt resource value: 0x7f04000a
			public static int base_nl = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public static int bing = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public static int compass = 2130968588;
			
			// aapt resource value: 0x7f040003
			public static int cyclemap = 2130968579;
			
			// aapt resource value: 0x7f04000d
			public static int fiets_nl = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public static int first_fix_message = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public static int format_distance_feet = 2130968591;
			
			// aapt resource value: 0x7f040010
			public static int format_distance_kilometers = 2130968592;
			
			// aapt resource value: 0x7f040011
			public static int format_distance_meters = 2130968593;
			
			// aapt resource value: 0x7f040012
			public static int format_distance_miles = 2130968594;
			
			// aapt resource value: 0x7f040013
			public static int format_distance_nautical_miles = 2130968595;
			
			// aapt resource value: 0x7f040004
			public static int hills = 2130968580;
			
			// aapt resource value: 0x7f040020
			public static int library_name = 2130968608;
			
			// aapt resource value: 0x7f040005
			public static int map_mode = 2130968581;
			
			// aapt resource value: 0x7f040014
			public static int mapbox = 2130968596;
			
			// aapt resource value: 0x7f040015
			public static int mapnik = 2130968597;
			
			// aapt resource value: 0x7f040016
			public static int mapquest_aerial = 2130968598;
			
			// aapt resource value: 0x7f040017
			public static int mapquest_osm = 2130968599;
			
			// aapt resource value: 0x7f040006
			public static int my_location = 2130968582;
			
			// aapt resource value: 0x7f040018
			public static int offline = 2130968600;
			
			// aapt resource value: 0x7f040019
			public static int public_transport = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public static int roads_nl = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public static int samples = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public static int set_mode_hide_me = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public static int set_mode_offline = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public static int set_mode_online = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public static int set_mode_show_me = 2130968607;
			
			// aapt resource value: 0x7f040007
			public static int topo = 2130968583;
			
			// aapt resource value: 0x7f040008
			public static int unknown = 2130968584;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
