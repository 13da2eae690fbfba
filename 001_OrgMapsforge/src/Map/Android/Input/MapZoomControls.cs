/*
 * Exposes a Java zoom-control widget and its nested Java enum of layout orientations to C#,
 * forwarding each member through JNI. Each outgoing member looks up a JNI method or field ID on
 * first use and caches it in a static field. It then packs any arguments into a stack-allocated
 * JValue array and calls Java, choosing a virtual or a nonvirtual call by comparing the runtime
 * type with ThresholdType. Each virtual member also has a static n_ callback and a Get...Handler
 * factory, named in its Register attribute, through which Java calls reach a managed subclass
 * override. Both types resolve their Java class once through class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Android.Input {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']"
	[global::Android.Runtime.Register ("org/mapsforge/map/android/input/MapZoomControls", DoNotGenerateAcw=true)]
	public class MapZoomControls : global::Android.Widget.LinearLayout, global::Org.Mapsforge.Map.Model.Common.IObserver {
		
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']"
		[global::Android.Runtime.Register ("org/mapsforge/map/android/input/MapZoomControls$Orientation", DoNotGenerateAcw=true)]
		public sealed class Orientation : global::Java.Lang.Enum {
			/// <summary>
			/// Starts as IntPtr.Zero. The first FindClass call through class_ref fills it with a
			/// class reference, which every Orientation member then reuses.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Passes the field by ref so the class lookup by name runs only while the handle is
			/// still zero. Later reads return the stored handle without searching again.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/map/android/input/MapZoomControls$Orientation", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java class against which nonvirtual calls are made when the runtime type
			/// is not exactly Orientation. Since Orientation is sealed, that case does not arise
			/// here.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() by members that choose between virtual and nonvirtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Orientation); }
			}

			/// <summary>
			/// Wraps an existing Java enum constant. transfer decides whether the wrapper takes
			/// over the given reference or leaves its release to the caller.
			/// </summary>
			internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;", "")]
			public static new unsafe global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation ValueOf (string p0)
			{
				// Resolves the static valueOf method ID on the first call only; every later call
				// reuses the stored ID.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;");
				// Copies the managed name into a new Java string. This creates a local reference
				// that must be released once the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One slot holds the string reference for the single parameter of valueOf.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// TransferLocalRef hands the local reference returned by Java to the wrapper,
					// which takes charge of releasing it. An exception thrown by valueOf on the
					// Java side propagates out of this call, and the finally block below still
					// runs.
					global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs on success and on failure, so the temporary Java string is released
					// even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for valueOf. It is shared across all calls and filled once.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;", "")]
			public static new global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation[] Values ()
			{
				// Resolves the static values method ID once, then reuses it on every later call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;");
				// GetArray reads the returned Java array into a new managed Orientation array and
				// takes over the array's local reference. Each call therefore yields a fresh
				// managed array, so changing it leaves the Java side unchanged.
				return (global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation));
			}

			/// <summary>
			/// Cached method ID for values.
			/// </summary>
			static IntPtr id_values;
			/// <summary>
			/// Cached static field ID for the HORIZONTAL_IN_OUT constant. It stays zero until
			/// HorizontalInOut is first read.
			/// </summary>
			static IntPtr HORIZONTAL_IN_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/field[@name='HORIZONTAL_IN_OUT']"
			[Register ("HORIZONTAL_IN_OUT")]
			public static global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation HorizontalInOut {
				// Looks up the field ID only once. Each read still fetches the static field from
				// Java again and wraps the returned reference.
				get {
					if (HORIZONTAL_IN_OUT_jfieldId == IntPtr.Zero)
						HORIZONTAL_IN_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HORIZONTAL_IN_OUT", "Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;");

					// The static field read yields a new local reference. TransferLocalRef lets
					// the wrapper take and release it.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation>(JNIEnv.GetStaticObjectField (class_ref, HORIZONTAL_IN_OUT_jfieldId), JniHandleOwnership.TransferLocalRef); 
				}
			}

			/// <summary>
			/// Cached field ID for HORIZONTAL_OUT_IN, filled the same lazy way as the previous
			/// constant.
			/// </summary>
			static IntPtr HORIZONTAL_OUT_IN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/field[@name='HORIZONTAL_OUT_IN']"
			[Register ("HORIZONTAL_OUT_IN")]
			public static global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation HorizontalOutIn {
				// Follows the same steps as HorizontalInOut: resolve the field ID once, then read
				// and wrap the static field on every access.
				get {
					if (HORIZONTAL_OUT_IN_jfieldId == IntPtr.Zero)
						HORIZONTAL_OUT_IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HORIZONTAL_OUT_IN", "Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;");

					// The returned local reference is handed to the wrapper through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation>(JNIEnv.GetStaticObjectField (class_ref, HORIZONTAL_OUT_IN_jfieldId), JniHandleOwnership.TransferLocalRef); 
				}
			}

			/// <summary>
			/// Cached field ID for VERTICAL_IN_OUT.
			/// </summary>
			static IntPtr VERTICAL_IN_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/field[@name='VERTICAL_IN_OUT']"
			[Register ("VERTICAL_IN_OUT")]
			public static global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation VerticalInOut {
				// Reads VERTICAL_IN_OUT with the same cached-ID, read-each-time pattern as the
				// horizontal constants.
				get {
					if (VERTICAL_IN_OUT_jfieldId == IntPtr.Zero)
						VERTICAL_IN_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERTICAL_IN_OUT", "Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;");

					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation>(JNIEnv.GetStaticObjectField (class_ref, VERTICAL_IN_OUT_jfieldId), JniHandleOwnership.TransferLocalRef); 
				}
			}

			/// <summary>
			/// Cached field ID for VERTICAL_OUT_IN.
			/// </summary>
			static IntPtr VERTICAL_OUT_IN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/field[@name='VERTICAL_OUT_IN']"
			[Register ("VERTICAL_OUT_IN")]
			public static global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation VerticalOutIn {
				// Fourth of the enum constants exposed here, resolved in the same way as the other
				// three.
				get {
					if (VERTICAL_OUT_IN_jfieldId == IntPtr.Zero)
						VERTICAL_OUT_IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERTICAL_OUT_IN", "Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;");

					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation>(JNIEnv.GetStaticObjectField (class_ref, VERTICAL_OUT_IN_jfieldId), JniHandleOwnership.TransferLocalRef); 
				}
			}

			/// <summary>
			/// Instance field ID for layoutOrientation. A field ID belongs to the class, so this
			/// one value serves every Orientation constant.
			/// </summary>
			static IntPtr layoutOrientation_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/field[@name='layoutOrientation']"
			[Register ("layoutOrientation")]
			public int LayoutOrientation {
				// Resolves the "I" (Java int) field ID on first use, then reads the field from the
				// Java constant behind Handle.
				get {
					if (layoutOrientation_jfieldId == IntPtr.Zero)
						layoutOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "layoutOrientation", "I");
					try {
						// Reads the int stored on this particular constant, so different constants
						// can hold different values.
						return JNIEnv.GetIntField (Handle, layoutOrientation_jfieldId);
					} finally {
					}
				}
				// Shares the lazily cached field ID with the getter, so whichever accessor runs
				// first fills it.
				set {
					if (layoutOrientation_jfieldId == IntPtr.Zero)
						layoutOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "layoutOrientation", "I");
					try {
						// Writes straight into the Java enum constant. A constant exists once in
						// the Java VM, so the new value is seen by every holder of that constant,
						// in Java or in C#.
						JNIEnv.SetField (Handle, layoutOrientation_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance field ID for zoomInFirst. "Z" is the JNI signature for a Java boolean.
			/// </summary>
			static IntPtr zoomInFirst_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls.Orientation']/field[@name='zoomInFirst']"
			[Register ("zoomInFirst")]
			public bool ZoomInFirst {
				// Resolves the field ID once, then reads the boolean from this constant on each
				// access.
				get {
					if (zoomInFirst_jfieldId == IntPtr.Zero)
						zoomInFirst_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomInFirst", "Z");
					try {
						return JNIEnv.GetBooleanField (Handle, zoomInFirst_jfieldId);
					} finally {
					}
				}
				// Uses the same cached ID as the getter. The write changes the single shared Java
				// constant, not a managed copy.
				set {
					if (zoomInFirst_jfieldId == IntPtr.Zero)
						zoomInFirst_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomInFirst", "Z");
					try {
						JNIEnv.SetField (Handle, zoomInFirst_jfieldId, value);
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// Separate from the nested enum's handle. It caches the class reference for the widget
		/// class itself.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the widget class by name on first use and stores it in java_class_handle for every
		/// later member call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/android/input/MapZoomControls", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for nonvirtual calls when a managed subclass is the runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, members make ordinary virtual Java calls. Any subclass
		/// type sends them down the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapZoomControls); }
		}

		/// <summary>
		/// Wraps a Java widget that already exists. The runtime uses it when it needs a managed
		/// peer for a Java-side instance.
		/// </summary>
		protected MapZoomControls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the (Context, MapView) constructor. It is used only when
		/// exactly this type is built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lorg_mapsforge_map_android_view_MapView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/constructor[@name='MapZoomControls' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.mapsforge.map.android.view.MapView']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/mapsforge/map/android/view/MapView;)V", "")]
		public unsafe MapZoomControls (global::Android.Content.Context p0, global::Org.Mapsforge.Map.Android.View.MapView p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle. If Handle is already set, a peer has
			// been bound to an existing Java object and no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots carry the Context and MapView references into the Java constructor, in
				// its declared order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs a Java object of the class registered for that subclass
				// rather than of this class. That Java class is found from GetType() and the
				// constructor signature string.
				if (GetType () != typeof (MapZoomControls)) {
					// StartCreateInstance allocates the Java object. SetHandle binds it to this
					// managed instance and takes over the returned local reference before the
					// constructor body runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/mapsforge/map/android/view/MapView;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the matching Java constructor on the allocated object, with the same
					// two arguments.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/mapsforge/map/android/view/MapView;)V", __args);
					// Returning here keeps the direct-construction path below from building a
					// second Java object.
					return;
				}

				// Resolves the constructor ID on this class's Java class once and reuses it for
				// every later instance.
				if (id_ctor_Landroid_content_Context_Lorg_mapsforge_map_android_view_MapView_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lorg_mapsforge_map_android_view_MapView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/mapsforge/map/android/view/MapView;)V");
				// Allocates an instance of this Java class and binds its reference to the managed
				// object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_mapsforge_map_android_view_MapView_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the cached constructor on the allocated object to complete construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_mapsforge_map_android_view_MapView_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate once it is built. Because it is static, the delegate stays alive for
		/// as long as native code may call it.
		/// </summary>
		static Delegate cb_isAutoHide;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the AutoHide getter. The runtime calls
		/// it when it binds the Java isAutoHide of a managed subclass to managed code.
		/// </summary>
		static Delegate GetIsAutoHideHandler ()
		{
			// Builds the wrapper only on first request. JNINativeWrapper.CreateDelegate adds the
			// runtime's handling of managed exceptions raised during a call that came from Java.
			if (cb_isAutoHide == null)
				cb_isAutoHide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoHide);
			return cb_isAutoHide;
		}

		/// <summary>
		/// Entry point for Java calls to isAutoHide on a subclass instance. It maps the Java this
		/// to its managed peer.
		/// </summary>
		static bool n_IsAutoHide (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the JNI call frame, which releases it
			// itself.
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the managed virtual property, so a subclass override of AutoHide
			// answers the Java caller.
			return __this.AutoHide;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAutoHide callback, kept alive the same way as cb_isAutoHide.
		/// </summary>
		static Delegate cb_setAutoHide_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the AutoHide setter and resolved by the runtime under
		/// that name.
		/// </summary>
		static Delegate GetSetAutoHide_ZHandler ()
		{
			if (cb_setAutoHide_Z == null)
				cb_setAutoHide_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoHide_Z);
			return cb_setAutoHide_Z;
		}

		/// <summary>
		/// Receives the Java boolean and the Java this from native code for setAutoHide.
		/// </summary>
		static void n_SetAutoHide_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes through the managed setter, so a subclass override takes effect when Java
			// code calls setAutoHide.
			__this.AutoHide = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the Java getter and setter. Each is filled independently on first
		/// use of its accessor.
		/// </summary>
		static IntPtr id_isAutoHide;
		static IntPtr id_setAutoHide_Z;
		/// <summary>
		/// Pairs Java isAutoHide and setAutoHide. Being virtual, a subclass may override it, and
		/// Java calls then reach the override through the n_ callbacks above.
		/// </summary>
		public virtual unsafe bool AutoHide {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='isAutoHide' and count(parameter)=0]"
			[Register ("isAutoHide", "()Z", "GetIsAutoHideHandler")]
			get {
				// The ID is looked up on the class of this binding, not of the subclass, and
				// stored for all instances.
				if (id_isAutoHide == IntPtr.Zero)
					id_isAutoHide = JNIEnv.GetMethodID (class_ref, "isAutoHide", "()Z");
				try {

					// With exactly this type, a virtual call is enough. With a subclass, the
					// nonvirtual call runs this class's Java implementation directly. That way a
					// subclass override calling base reaches Java instead of being sent back to
					// its own override, which would recurse. The nonvirtual ID is looked up again
					// on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAutoHide);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoHide", "()Z"));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setAutoHide' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoHide", "(Z)V", "GetSetAutoHide_ZHandler")]
			set {
				// Resolves the setter ID once, separately from the getter ID.
				if (id_setAutoHide_Z == IntPtr.Zero)
					id_setAutoHide_Z = JNIEnv.GetMethodID (class_ref, "setAutoHide", "(Z)V");
				try {
					// Holds the single boolean argument of setAutoHide.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: virtual for this exact type, nonvirtual on
					// ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoHide_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoHide", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isShowMapZoomControls callback.
		/// </summary>
		static Delegate cb_isShowMapZoomControls;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the ShowMapZoomControls getter.
		/// </summary>
		static Delegate GetIsShowMapZoomControlsHandler ()
		{
			if (cb_isShowMapZoomControls == null)
				cb_isShowMapZoomControls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowMapZoomControls);
			return cb_isShowMapZoomControls;
		}

		/// <summary>
		/// Maps the Java this to its managed peer and answers from the managed ShowMapZoomControls
		/// getter.
		/// </summary>
		static bool n_IsShowMapZoomControls (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowMapZoomControls;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setShowMapZoomControls callback.
		/// </summary>
		static Delegate cb_setShowMapZoomControls_Z;
#pragma warning disable 0169
		static Delegate GetSetShowMapZoomControls_ZHandler ()
		{
			if (cb_setShowMapZoomControls_Z == null)
				cb_setShowMapZoomControls_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowMapZoomControls_Z);
			return cb_setShowMapZoomControls_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the managed setter, so a subclass override sees calls made
		/// from Java.
		/// </summary>
		static void n_SetShowMapZoomControls_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowMapZoomControls = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isShowMapZoomControls;
		static IntPtr id_setShowMapZoomControls_Z;
		/// <summary>
		/// Pairs Java isShowMapZoomControls and setShowMapZoomControls. Dispatch follows the same
		/// rule as AutoHide.
		/// </summary>
		public virtual unsafe bool ShowMapZoomControls {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='isShowMapZoomControls' and count(parameter)=0]"
			[Register ("isShowMapZoomControls", "()Z", "GetIsShowMapZoomControlsHandler")]
			get {
				// Method ID resolved once against this class and kept for later calls.
				if (id_isShowMapZoomControls == IntPtr.Zero)
					id_isShowMapZoomControls = JNIEnv.GetMethodID (class_ref, "isShowMapZoomControls", "()Z");
				try {

					// The nonvirtual branch lets a subclass override call base without re-entering
					// itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isShowMapZoomControls);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowMapZoomControls", "()Z"));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setShowMapZoomControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowMapZoomControls", "(Z)V", "GetSetShowMapZoomControls_ZHandler")]
			set {
				// Resolves setShowMapZoomControls once. The "(Z)V" signature means one boolean
				// argument and no result.
				if (id_setShowMapZoomControls_Z == IntPtr.Zero)
					id_setShowMapZoomControls_Z = JNIEnv.GetMethodID (class_ref, "setShowMapZoomControls", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Sends the value virtually for this exact type, or to ThresholdClass's
					// implementation for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShowMapZoomControls_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMapZoomControls", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getZoomControlsGravity callback.
		/// </summary>
		static Delegate cb_getZoomControlsGravity;
#pragma warning disable 0169
		static Delegate GetGetZoomControlsGravityHandler ()
		{
			if (cb_getZoomControlsGravity == null)
				cb_getZoomControlsGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetZoomControlsGravity);
			return cb_getZoomControlsGravity;
		}

		/// <summary>
		/// Answers a Java getZoomControlsGravity call with the managed property value. For a
		/// subclass, this may come from its override.
		/// </summary>
		static int n_GetZoomControlsGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomControlsGravity;
		}
#pragma warning restore 0169

		static Delegate cb_setZoomControlsGravity_I;
#pragma warning disable 0169
		static Delegate GetSetZoomControlsGravity_IHandler ()
		{
			if (cb_setZoomControlsGravity_I == null)
				cb_setZoomControlsGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetZoomControlsGravity_I);
			return cb_setZoomControlsGravity_I;
		}

		/// <summary>
		/// Passes the int from Java through the managed setter unchanged.
		/// </summary>
		static void n_SetZoomControlsGravity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomControlsGravity = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomControlsGravity;
		static IntPtr id_setZoomControlsGravity_I;
		/// <summary>
		/// Java int value read and written through getZoomControlsGravity and
		/// setZoomControlsGravity. The value is forwarded unchanged in both directions.
		/// </summary>
		public virtual unsafe int ZoomControlsGravity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='getZoomControlsGravity' and count(parameter)=0]"
			[Register ("getZoomControlsGravity", "()I", "GetGetZoomControlsGravityHandler")]
			get {
				// The "()I" signature means no arguments and a Java int result.
				if (id_getZoomControlsGravity == IntPtr.Zero)
					id_getZoomControlsGravity = JNIEnv.GetMethodID (class_ref, "getZoomControlsGravity", "()I");
				try {

					// The result comes back through CallIntMethod or CallNonvirtualIntMethod,
					// following the runtime-type check.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getZoomControlsGravity);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomControlsGravity", "()I"));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomControlsGravity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setZoomControlsGravity", "(I)V", "GetSetZoomControlsGravity_IHandler")]
			set {
				// Resolves the setter ID once. "(I)V" means one int argument and no result.
				if (id_setZoomControlsGravity_I == IntPtr.Zero)
					id_setZoomControlsGravity_I = JNIEnv.GetMethodID (class_ref, "setZoomControlsGravity", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Forwards the int unchanged to the Java setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomControlsGravity_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomControlsGravity", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getZoomLevelMax callback.
		/// </summary>
		static Delegate cb_getZoomLevelMax;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		/// <summary>
		/// Returns sbyte because the Java method returns a Java byte, which is signed.
		/// </summary>
		static sbyte n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}
#pragma warning restore 0169

		static Delegate cb_setZoomLevelMax_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMax_BHandler ()
		{
			if (cb_setZoomLevelMax_B == null)
				cb_setZoomLevelMax_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMax_B);
			return cb_setZoomLevelMax_B;
		}

		/// <summary>
		/// Receives the signed Java byte and passes it to the managed setter.
		/// </summary>
		static void n_SetZoomLevelMax_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomLevelMax = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomLevelMax;
		static IntPtr id_setZoomLevelMax_B;
		/// <summary>
		/// Java byte is signed, so the managed type is sbyte, with a range of -128 to 127. For
		/// example, setting 20 passes a single "B" argument of 20, and a value above 127 cannot be
		/// written through this property at all.
		/// </summary>
		public virtual unsafe sbyte ZoomLevelMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='getZoomLevelMax' and count(parameter)=0]"
			[Register ("getZoomLevelMax", "()B", "GetGetZoomLevelMaxHandler")]
			get {
				// "()B" means no arguments and a Java byte result, fetched with CallByteMethod.
				if (id_getZoomLevelMax == IntPtr.Zero)
					id_getZoomLevelMax = JNIEnv.GetMethodID (class_ref, "getZoomLevelMax", "()B");
				try {

					// Virtual call for this exact type, nonvirtual on ThresholdClass for a
					// subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod  (Handle, id_getZoomLevelMax);
					else
						return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMax", "()B"));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomLevelMax' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setZoomLevelMax", "(B)V", "GetSetZoomLevelMax_BHandler")]
			set {
				// Resolves setZoomLevelMax with the "(B)V" signature once.
				if (id_setZoomLevelMax_B == IntPtr.Zero)
					id_setZoomLevelMax_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMax", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The sbyte is wrapped as a Java byte argument without any range check on this
					// side.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomLevelMax_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMax", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getZoomLevelMin callback.
		/// </summary>
		static Delegate cb_getZoomLevelMin;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMinHandler ()
		{
			if (cb_getZoomLevelMin == null)
				cb_getZoomLevelMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMin);
			return cb_getZoomLevelMin;
		}

		/// <summary>
		/// Answers Java getZoomLevelMin calls from the managed, possibly overridden, property.
		/// </summary>
		static sbyte n_GetZoomLevelMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}
#pragma warning restore 0169

		static Delegate cb_setZoomLevelMin_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMin_BHandler ()
		{
			if (cb_setZoomLevelMin_B == null)
				cb_setZoomLevelMin_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMin_B);
			return cb_setZoomLevelMin_B;
		}

		/// <summary>
		/// Forwards the signed byte from Java to the managed setter.
		/// </summary>
		static void n_SetZoomLevelMin_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomLevelMin = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomLevelMin;
		static IntPtr id_setZoomLevelMin_B;
		/// <summary>
		/// Signed Java byte, mirrored as sbyte, like ZoomLevelMax. No check here relates it to
		/// ZoomLevelMax.
		/// </summary>
		public virtual unsafe sbyte ZoomLevelMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='getZoomLevelMin' and count(parameter)=0]"
			[Register ("getZoomLevelMin", "()B", "GetGetZoomLevelMinHandler")]
			get {
				// Method ID cached after the first lookup.
				if (id_getZoomLevelMin == IntPtr.Zero)
					id_getZoomLevelMin = JNIEnv.GetMethodID (class_ref, "getZoomLevelMin", "()B");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod  (Handle, id_getZoomLevelMin);
					else
						return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMin", "()B"));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomLevelMin' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setZoomLevelMin", "(B)V", "GetSetZoomLevelMin_BHandler")]
			set {
				if (id_setZoomLevelMin_B == IntPtr.Zero)
					id_setZoomLevelMin_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMin", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomLevelMin_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMin", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the destroy callback.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Lets a Java call to destroy reach a managed override of Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Resolves "()V" destroy once. The call takes no arguments, so no JValue array is
			// built.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				// A subclass overriding Destroy can call base to reach the Java destroy without
				// recursion.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the hide callback.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Maps a Java hide call onto the managed, possibly overridden, Hide.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide ();
		}
#pragma warning restore 0169

		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			// Method ID cached on first call.
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {

				// Calls Java hide virtually, or nonvirtually on ThresholdClass when a subclass is
				// the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hide);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onChange callback. The class implements IObserver, so this is
		/// the path Java takes when it notifies the widget as an observer.
		/// </summary>
		static Delegate cb_onChange;
#pragma warning disable 0169
		static Delegate GetOnChangeHandler ()
		{
			if (cb_onChange == null)
				cb_onChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChange);
			return cb_onChange;
		}

		/// <summary>
		/// Lets a Java observer notification reach a managed override of OnChange.
		/// </summary>
		static void n_OnChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChange ();
		}
#pragma warning restore 0169

		static IntPtr id_onChange;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='onChange' and count(parameter)=0]"
		[Register ("onChange", "()V", "GetOnChangeHandler")]
		public virtual unsafe void OnChange ()
		{
			// Method ID for the parameterless onChange, resolved once.
			if (id_onChange == IntPtr.Zero)
				id_onChange = JNIEnv.GetMethodID (class_ref, "onChange", "()V");
			try {

				// A subclass override of OnChange can call base to run the Java onChange.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onChange);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChange", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onMapViewTouchEvent callback.
		/// </summary>
		static Delegate cb_onMapViewTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnMapViewTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onMapViewTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onMapViewTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapViewTouchEvent_Landroid_view_MotionEvent_);
			return cb_onMapViewTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps both the Java this and the incoming MotionEvent before calling the managed method.
		/// </summary>
		static void n_OnMapViewTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the event reference belongs to the JNI call frame, so the wrapper
			// must not release it.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMapViewTouchEvent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMapViewTouchEvent_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='onMapViewTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onMapViewTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnMapViewTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnMapViewTouchEvent (global::Android.Views.MotionEvent p0)
		{
			// The signature names android.view.MotionEvent as the single parameter and void as the
			// result.
			if (id_onMapViewTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onMapViewTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onMapViewTouchEvent", "(Landroid/view/MotionEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The MotionEvent wrapper is passed by its Java handle.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMapViewTouchEvent_Landroid_view_MotionEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapViewTouchEvent", "(Landroid/view/MotionEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onZoomLevelChange callback.
		/// </summary>
		static Delegate cb_onZoomLevelChange_I;
#pragma warning disable 0169
		static Delegate GetOnZoomLevelChange_IHandler ()
		{
			if (cb_onZoomLevelChange_I == null)
				cb_onZoomLevelChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnZoomLevelChange_I);
			return cb_onZoomLevelChange_I;
		}

		/// <summary>
		/// Forwards the int from Java into the managed, possibly overridden, OnZoomLevelChange.
		/// </summary>
		static void n_OnZoomLevelChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnZoomLevelChange (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onZoomLevelChange_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='onZoomLevelChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onZoomLevelChange", "(I)V", "GetOnZoomLevelChange_IHandler")]
		public virtual unsafe void OnZoomLevelChange (int p0)
		{
			// Resolved once with "(I)V". The int is passed to Java unchanged.
			if (id_onZoomLevelChange_I == IntPtr.Zero)
				id_onZoomLevelChange_I = JNIEnv.GetMethodID (class_ref, "onZoomLevelChange", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for this exact type, nonvirtual for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onZoomLevelChange_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onZoomLevelChange", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setMarginHorizontal callback.
		/// </summary>
		static Delegate cb_setMarginHorizontal_I;
#pragma warning disable 0169
		static Delegate GetSetMarginHorizontal_IHandler ()
		{
			if (cb_setMarginHorizontal_I == null)
				cb_setMarginHorizontal_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarginHorizontal_I);
			return cb_setMarginHorizontal_I;
		}

		/// <summary>
		/// Routes a Java setMarginHorizontal call to the managed method.
		/// </summary>
		static void n_SetMarginHorizontal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMarginHorizontal (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMarginHorizontal_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setMarginHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMarginHorizontal", "(I)V", "GetSetMarginHorizontal_IHandler")]
		public virtual unsafe void SetMarginHorizontal (int p0)
		{
			// Method ID cached on first call. The int is forwarded unchanged.
			if (id_setMarginHorizontal_I == IntPtr.Zero)
				id_setMarginHorizontal_I = JNIEnv.GetMethodID (class_ref, "setMarginHorizontal", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarginHorizontal_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginHorizontal", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setMarginVertical callback.
		/// </summary>
		static Delegate cb_setMarginVertical_I;
#pragma warning disable 0169
		static Delegate GetSetMarginVertical_IHandler ()
		{
			if (cb_setMarginVertical_I == null)
				cb_setMarginVertical_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarginVertical_I);
			return cb_setMarginVertical_I;
		}

		/// <summary>
		/// Routes a Java setMarginVertical call to the managed method.
		/// </summary>
		static void n_SetMarginVertical_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMarginVertical (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMarginVertical_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setMarginVertical' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMarginVertical", "(I)V", "GetSetMarginVertical_IHandler")]
		public virtual unsafe void SetMarginVertical (int p0)
		{
			// Resolved once. The argument is a single Java int.
			if (id_setMarginVertical_I == IntPtr.Zero)
				id_setMarginVertical_I = JNIEnv.GetMethodID (class_ref, "setMarginVertical", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarginVertical_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginVertical", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setZoomControlsOrientation callback.
		/// </summary>
		static Delegate cb_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_;
#pragma warning disable 0169
		static Delegate GetSetZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_Handler ()
		{
			if (cb_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_ == null)
				cb_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_);
			return cb_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_;
		}

		/// <summary>
		/// Wraps the incoming Java enum constant as an Orientation before calling the managed
		/// method.
		/// </summary>
		static void n_SetZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the constant's reference is owned by the JNI call frame.
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomControlsOrientation (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomControlsOrientation' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.android.input.MapZoomControls.Orientation']]"
		[Register ("setZoomControlsOrientation", "(Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;)V", "GetSetZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_Handler")]
		public virtual unsafe void SetZoomControlsOrientation (global::Org.Mapsforge.Map.Android.Input.MapZoomControls.Orientation p0)
		{
			// The signature names the nested enum class, which uses $ as Java's separator for
			// nested classes.
			if (id_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_ == IntPtr.Zero)
				id_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_ = JNIEnv.GetMethodID (class_ref, "setZoomControlsOrientation", "(Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Orientation wrapper is passed by its Java handle, so the exact Java constant
				// reaches the widget.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomControlsOrientation_Lorg_mapsforge_map_android_input_MapZoomControls_Orientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomControlsOrientation", "(Lorg/mapsforge/map/android/input/MapZoomControls$Orientation;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setZoomInFirst callback.
		/// </summary>
		static Delegate cb_setZoomInFirst_Z;
#pragma warning disable 0169
		static Delegate GetSetZoomInFirst_ZHandler ()
		{
			if (cb_setZoomInFirst_Z == null)
				cb_setZoomInFirst_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZoomInFirst_Z);
			return cb_setZoomInFirst_Z;
		}

		/// <summary>
		/// Routes a Java setZoomInFirst call to the managed method.
		/// </summary>
		static void n_SetZoomInFirst_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomInFirst (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomInFirst_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomInFirst' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setZoomInFirst", "(Z)V", "GetSetZoomInFirst_ZHandler")]
		public virtual unsafe void SetZoomInFirst (bool p0)
		{
			// Resolved once with "(Z)V".
			if (id_setZoomInFirst_Z == IntPtr.Zero)
				id_setZoomInFirst_Z = JNIEnv.GetMethodID (class_ref, "setZoomInFirst", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Forwards the boolean to Java by the usual virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomInFirst_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomInFirst", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setZoomInResource callback.
		/// </summary>
		static Delegate cb_setZoomInResource_I;
#pragma warning disable 0169
		static Delegate GetSetZoomInResource_IHandler ()
		{
			if (cb_setZoomInResource_I == null)
				cb_setZoomInResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetZoomInResource_I);
			return cb_setZoomInResource_I;
		}

		/// <summary>
		/// Routes a Java setZoomInResource call to the managed method.
		/// </summary>
		static void n_SetZoomInResource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomInResource (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomInResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomInResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZoomInResource", "(I)V", "GetSetZoomInResource_IHandler")]
		public virtual unsafe void SetZoomInResource (int p0)
		{
			// The int argument is passed through unchanged.
			if (id_setZoomInResource_I == IntPtr.Zero)
				id_setZoomInResource_I = JNIEnv.GetMethodID (class_ref, "setZoomInResource", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomInResource_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomInResource", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setZoomOutResource callback.
		/// </summary>
		static Delegate cb_setZoomOutResource_I;
#pragma warning disable 0169
		static Delegate GetSetZoomOutResource_IHandler ()
		{
			if (cb_setZoomOutResource_I == null)
				cb_setZoomOutResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetZoomOutResource_I);
			return cb_setZoomOutResource_I;
		}

		/// <summary>
		/// Routes a Java setZoomOutResource call to the managed method.
		/// </summary>
		static void n_SetZoomOutResource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomOutResource (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomOutResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomOutResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZoomOutResource", "(I)V", "GetSetZoomOutResource_IHandler")]
		public virtual unsafe void SetZoomOutResource (int p0)
		{
			// Resolved once with "(I)V", like setZoomInResource.
			if (id_setZoomOutResource_I == IntPtr.Zero)
				id_setZoomOutResource_I = JNIEnv.GetMethodID (class_ref, "setZoomOutResource", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomOutResource_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomOutResource", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setZoomSpeed callback.
		/// </summary>
		static Delegate cb_setZoomSpeed_J;
#pragma warning disable 0169
		static Delegate GetSetZoomSpeed_JHandler ()
		{
			if (cb_setZoomSpeed_J == null)
				cb_setZoomSpeed_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetZoomSpeed_J);
			return cb_setZoomSpeed_J;
		}

		/// <summary>
		/// Receives a 64-bit Java long and passes it to the managed method.
		/// </summary>
		static void n_SetZoomSpeed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomSpeed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomSpeed_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='setZoomSpeed' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setZoomSpeed", "(J)V", "GetSetZoomSpeed_JHandler")]
		public virtual unsafe void SetZoomSpeed (long p0)
		{
			// "(J)V" marks a single Java long argument, mirrored as C# long.
			if (id_setZoomSpeed_J == IntPtr.Zero)
				id_setZoomSpeed_J = JNIEnv.GetMethodID (class_ref, "setZoomSpeed", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long is wrapped as a 64-bit Java long argument with no conversion.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomSpeed_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomSpeed", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the show callback.
		/// </summary>
		static Delegate cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Maps a Java show call onto the managed, possibly overridden, Show.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Android.Input.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Input.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.android.input']/class[@name='MapZoomControls']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			// Parameterless method, resolved once and called without an argument array.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {

				// A subclass override of Show can call base to reach the Java show without
				// re-entering itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
			} finally {
			}
		}

	}
}
