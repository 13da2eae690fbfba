/*
 * Lets .NET code drive a Java scale-bar object through JNI, and lets Java call back into managed
 * subclasses. Each managed member looks up a Java method or field ID on first use, caches it in a
 * static field, and then calls the Java object held in Handle. Each member registered with a
 * handler name also has a static n_ callback, which finds the managed peer of the Java object and
 * runs the managed member, so a C# override is seen from Java. When the runtime type is exactly
 * DefaultMapScaleBar, calls use normal virtual dispatch; for a managed subclass they use
 * nonvirtual calls against ThresholdClass. The nested ScaleBarMode wraps a Java enum and reads its
 * constants from static fields of that enum class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Map.Model;
using Object = Java.Lang.Object;


namespace Org.Mapsforge.Map.Scalebar {
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/DefaultMapScaleBar", DoNotGenerateAcw=true)]
	public class DefaultMapScaleBar : global::Org.Mapsforge.Map.Scalebar.MapScaleBar {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in through the ref argument on the
		/// first lookup; class_ref below reuses it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/scalebar/DefaultMapScaleBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in each wrapper member to
		/// choose between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultMapScaleBar); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected DefaultMapScaleBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewDimension;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", "")]
		public unsafe DefaultMapScaleBar (MapViewPosition p0, MapViewDimension p1, IGraphicFactory p2, DisplayModel p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound this object to a Java
			// instance, so building a second Java object here would leave two Java objects for one
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The four arguments are packed in call order into a stack buffer that lives only for
			// this constructor call, and each JValue carries the object reference of its argument.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A managed subclass has its own Java class, so the instance is created from GetType()
			// and the constructor signature string rather than from this class's cached
			// constructor ID. Start allocates the object and sets Handle before Finish runs the
			// Java constructor, so a callback made during construction can find this managed peer.
			if (GetType () != typeof (DefaultMapScaleBar)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewDimension;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewDimension;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", __args);
				return;
			}

			// The constructor ID is looked up once and reused by every later exact-type
			// construction.
			if (id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewDimension;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V");
			// TransferLocalRef hands the new local reference to SetHandle, which takes ownership
			// of it, so the constructor does not free it itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args);
		}

		/// <summary>
		/// Caches the delegate that the getter's Register attribute names through
		/// GetGetSecondaryDistanceUnitAdapterHandler, so it is built at most once.
		/// </summary>
		static Delegate cb_getSecondaryDistanceUnitAdapter;
#pragma warning disable 0169
		static Delegate GetGetSecondaryDistanceUnitAdapterHandler ()
		{
			if (cb_getSecondaryDistanceUnitAdapter == null)
				cb_getSecondaryDistanceUnitAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecondaryDistanceUnitAdapter);
			return cb_getSecondaryDistanceUnitAdapter;
		}

		/// <summary>
		/// Runs when Java calls getSecondaryDistanceUnitAdapter on an object that has a managed
		/// peer. DoNotTransfer is used because the caller still owns native__this, and
		/// ToLocalJniHandle returns a fresh local reference for Java to use.
		/// </summary>
		static IntPtr n_GetSecondaryDistanceUnitAdapter (IntPtr jnienv, IntPtr native__this)
		{
			Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SecondaryDistanceUnitAdapter);
		}
#pragma warning restore 0169

		static Delegate cb_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
#pragma warning disable 0169
		static Delegate GetSetSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_Handler ()
		{
			if (cb_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ == null)
				cb_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_);
			return cb_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		}

		/// <summary>
		/// Converts the incoming Java reference into a managed IDistanceUnitAdapter without taking
		/// ownership of it, then assigns it through the property so that any override of the setter
		/// runs.
		/// </summary>
		static void n_SetSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SecondaryDistanceUnitAdapter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both property method IDs are static, so one lookup serves every instance of the exact
		/// type.
		/// </summary>
		static IntPtr id_getSecondaryDistanceUnitAdapter;
		static IntPtr id_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		public virtual unsafe global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter SecondaryDistanceUnitAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='getSecondaryDistanceUnitAdapter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSecondaryDistanceUnitAdapter", "()Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;", "GetGetSecondaryDistanceUnitAdapterHandler")]
			get {
				if (id_getSecondaryDistanceUnitAdapter == IntPtr.Zero)
					id_getSecondaryDistanceUnitAdapter = JNIEnv.GetMethodID (class_ref, "getSecondaryDistanceUnitAdapter", "()Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;");
				// For a managed subclass a virtual Java call would reach the subclass's Java
				// override, which routes back into the managed override; the nonvirtual call runs
				// DefaultMapScaleBar's own Java method instead. The method ID on this path is
				// looked up again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getSecondaryDistanceUnitAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecondaryDistanceUnitAdapter", "()Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='setSecondaryDistanceUnitAdapter' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.scalebar.DistanceUnitAdapter']]"
			[global::Android.Runtime.Register ("setSecondaryDistanceUnitAdapter", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)V", "GetSetSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_Handler")]
			set {
				// The setter caches its own method ID separately from the getter, because the two
				// have different names and signatures.
				if (id_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ == IntPtr.Zero)
					id_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ = JNIEnv.GetMethodID (class_ref, "setSecondaryDistanceUnitAdapter", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)V");
				// The value is passed as a one-element JValue buffer holding its object reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSecondaryDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSecondaryDistanceUnitAdapter", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)V"), __args);
			}
		}

		/// <summary>
		/// Same callback pattern as the adapter property, used for getScaleBarMode.
		/// </summary>
		static Delegate cb_getScaleBarMode;
#pragma warning disable 0169
		static Delegate GetGetScaleBarModeHandler ()
		{
			if (cb_getScaleBarMode == null)
				cb_getScaleBarMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleBarMode);
			return cb_getScaleBarMode;
		}

		static IntPtr n_GetScaleBarMode (IntPtr jnienv, IntPtr native__this)
		{
			Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned mode's peer is turned into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetScaleBarMode ());
		}
#pragma warning restore 0169

		static IntPtr id_getScaleBarMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='getScaleBarMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScaleBarMode", "()Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;", "GetGetScaleBarModeHandler")]
		public virtual global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode GetScaleBarMode ()
		{
			// Resolves the getter ID against this class once, and then returns the Java enum
			// constant wrapped as a ScaleBarMode.
			if (id_getScaleBarMode == IntPtr.Zero)
				id_getScaleBarMode = JNIEnv.GetMethodID (class_ref, "getScaleBarMode", "()Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.CallObjectMethod  (Handle, id_getScaleBarMode), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleBarMode", "()Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate that lets Java's redraw reach the managed Redraw override.
		/// </summary>
		static Delegate cb_redraw_Lorg_mapsforge_core_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetRedraw_Lorg_mapsforge_core_graphics_Canvas_Handler ()
		{
			if (cb_redraw_Lorg_mapsforge_core_graphics_Canvas_ == null)
				cb_redraw_Lorg_mapsforge_core_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Redraw_Lorg_mapsforge_core_graphics_Canvas_);
			return cb_redraw_Lorg_mapsforge_core_graphics_Canvas_;
		}

		static void n_Redraw_Lorg_mapsforge_core_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The canvas argument is wrapped as a managed ICanvas while the Java caller keeps
			// ownership of its reference.
			Org.Mapsforge.Core.Graphics.ICanvas p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ICanvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Redraw (p0);
		}
#pragma warning restore 0169

		static IntPtr id_redraw_Lorg_mapsforge_core_graphics_Canvas_;
		[global::Android.Runtime.Register ("redraw", "(Lorg/mapsforge/core/graphics/Canvas;)V", "GetRedraw_Lorg_mapsforge_core_graphics_Canvas_Handler")]
		protected override unsafe void Redraw (Org.Mapsforge.Core.Graphics.ICanvas p0)
		{
			if (id_redraw_Lorg_mapsforge_core_graphics_Canvas_ == IntPtr.Zero)
				id_redraw_Lorg_mapsforge_core_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "redraw", "(Lorg/mapsforge/core/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same exact-type check as the other members, so a managed subclass that calls
			// base.Redraw does not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_redraw_Lorg_mapsforge_core_graphics_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redraw", "(Lorg/mapsforge/core/graphics/Canvas;)V"), __args);
		}

		static Delegate cb_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_;
#pragma warning disable 0169
		static Delegate GetSetScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_Handler ()
		{
			if (cb_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_ == null)
				cb_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_);
			return cb_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_;
		}

		/// <summary>
		/// Wraps the incoming Java enum constant and passes it to SetScaleBarMode, so an override
		/// in C# is used when Java sets the mode.
		/// </summary>
		static void n_SetScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScaleBarMode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='setScaleBarMode' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.scalebar.DefaultMapScaleBar.ScaleBarMode']]"
		[global::Android.Runtime.Register ("setScaleBarMode", "(Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;)V", "GetSetScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_Handler")]
		public virtual unsafe void SetScaleBarMode (global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode p0)
		{
			// The method ID is found once and then kept for all later calls on the exact type.
			if (id_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_ == IntPtr.Zero)
				id_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_ = JNIEnv.GetMethodID (class_ref, "setScaleBarMode", "(Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScaleBarMode_Lorg_mapsforge_map_scalebar_DefaultMapScaleBar_ScaleBarMode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleBarMode", "(Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;)V"), __args);
		}

		/// <summary>
		/// Java enum constants are exposed only through the static Both and Single properties and
		/// through ValueOf and Values, because managed code cannot create new constants.
		/// </summary>
		[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode", DoNotGenerateAcw=true)]
		public sealed class ScaleBarMode : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for the BOTH constant, filled in on the first read of Both.
			/// </summary>
			static IntPtr BOTH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']/field[@name='BOTH']"
			[global::Android.Runtime.Register ("BOTH")]
			public static global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode Both {
				get {
					// Inside this nested class, class_ref is the enum's own class reference
					// declared below, not the outer DefaultMapScaleBar one.
					if (BOTH_jfieldId == IntPtr.Zero)
						BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;");
					// Each read fetches the static field again and wraps the returned local
					// reference, which the wrapper then owns.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the SINGLE constant, cached the same way as BOTH.
			/// </summary>
			static IntPtr SINGLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']/field[@name='SINGLE']"
			[global::Android.Runtime.Register ("SINGLE")]
			public static global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode Single {
				get {
					if (SINGLE_jfieldId == IntPtr.Zero)
						SINGLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGLE", "Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;");
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.GetStaticObjectField (class_ref, SINGLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the outer class's handle and class_ref, so every lookup in
			/// this enum resolves the nested Java class name with the dollar separator.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleBarMode); }
			}

			/// <summary>
			/// Used only to wrap existing Java enum instances that arrive as JNI references.
			/// </summary>
			internal ScaleBarMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;", "")]
			public static unsafe global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;");
				// Turns the managed name into a Java string local reference. The finally block
				// frees it even when the Java valueOf call throws for a name that matches no
				// constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;", "")]
			public static global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/map/scalebar/DefaultMapScaleBar$ScaleBarMode;");
				// JNIEnv.GetArray turns the Java array into a managed ScaleBarMode array, and
				// TransferLocalRef lets it release the Java array reference.
				return (global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Map.Scalebar.DefaultMapScaleBar.ScaleBarMode));
			}

		}
	}
}
