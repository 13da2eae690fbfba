/*
 * Exposes the Java class org.mapsforge.map.layer.overlay.FixedPixelCircle to C# through JNI, as a
 * subclass of the Circle wrapper. Each constructor builds the matching Java object and attaches
 * its handle to this managed instance. Contains forwards a query about two Point objects to the
 * Java contains method. The class reference and the Java method IDs are looked up once and kept in
 * static fields. When a managed subclass overrides Contains, Java reaches that override through
 * the registered handler, which turns raw JNI references back into wrapper objects before calling
 * the virtual method.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='FixedPixelCircle']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/overlay/FixedPixelCircle", DoNotGenerateAcw=true)]
	public partial class FixedPixelCircle : global::Org.Mapsforge.Map.Layer.Overlay.Circle {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up. The new modifier hides
		/// the Circle field of the same name, so this wrapper caches its own class and not the base
		/// one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass returns the reference already stored in java_class_handle, or looks
				// the class up and stores it there.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/overlay/FixedPixelCircle", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the C# type this wrapper treats
		/// as its own. Contains compares against them to choose between a virtual and a nonvirtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FixedPixelCircle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this instance takes over
		/// the given JNI reference.
		/// </summary>
		protected FixedPixelCircle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the four-argument signature. It stays zero until the first
		/// construction of an exact FixedPixelCircle.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", "")]
		public unsafe FixedPixelCircle (global::Org.Mapsforge.Core.Model.LatLong p0, float p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java object exists, for example when Java
			// created it and then asked for this managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V";
			// The stack-allocated argument array must follow the exact order of the parameters in
			// the JNI signature held in __id.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass, the Java object is created from the Java type registered for
			// that subclass, with the same constructor signature, and not from FixedPixelCircle.
			if (GetType () != typeof (FixedPixelCircle)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Only an exact FixedPixelCircle gets this far. The ID is fetched on first use and
			// reused by every later construction.
			if (id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			// StartCreateInstance allocates the Java object and TransferLocalRef hands its local
			// reference to this instance. FinishCreateInstance then runs the Java constructor with
			// the same arguments.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args);
		}

		/// <summary>
		/// Follows the same steps as the four-argument constructor, with the extra bool passed as a
		/// JNI boolean in the fifth slot.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Z)V", "")]
		public unsafe FixedPixelCircle (global::Org.Mapsforge.Core.Model.LatLong p0, float p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Z)V";
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () != typeof (FixedPixelCircle)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z, __args);
		}


		/// <summary>
		/// The delegate is built on the first request and reused, so every later binding of a
		/// contains override gets the same wrapped callback.
		/// </summary>
		static Delegate cb_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetContains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ == null)
				cb_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_);
			return cb_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Called from Java. It looks up the managed objects for the raw handles without taking
		/// ownership of them, then dispatches to the virtual Contains so that a C# override runs.
		/// </summary>
		static bool n_Contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.FixedPixelCircle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.FixedPixelCircle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
		[global::Android.Runtime.Register ("contains", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z", "GetContains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Handler")]
		public virtual unsafe bool Contains (global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Model.Point p1)
		{
			// The method ID is fetched on the first call and reused afterwards.
			if (id_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret;
			// For an exact FixedPixelCircle this is an ordinary virtual Java call. Otherwise a
			// subclass is calling this base version, and a nonvirtual call on ThresholdClass runs
			// Java's own contains instead of looping back into the managed override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z"), __args);
			return __ret;
		}

	}
}
