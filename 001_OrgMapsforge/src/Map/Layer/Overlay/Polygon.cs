/*
 * Wraps the Java overlay class org.mapsforge.map.layer.overlay.Polygon so that C# code can create
 * it, read its coordinate list, get and set its fill and stroke paints, and draw it through JNI.
 * Each managed member first looks up the Java method ID once and caches it in a static field, then
 * forwards its arguments as JValue arrays. The static n_ callbacks run the other way: Java calls
 * them on managed subclasses, and they forward to the virtual C# members. ThresholdType and
 * ThresholdClass decide whether a call goes through Java virtual dispatch or straight to Polygon's
 * own Java implementation.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Overlay {
	/// <summary>
	/// DoNotGenerateAcw tells the Android runtime that the Java class already exists, so no Java
	/// peer class is emitted for Polygon itself; the JNI name here must match every class_ref
	/// lookup below.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/overlay/Polygon", DoNotGenerateAcw=true)]
	public class Polygon : global::Org.Mapsforge.Map.Layer.Layer {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use; it stays zero until
		/// class_ref is read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every member resolves its method IDs against this class, so reading it lazily resolves
		/// and caches the Java class once and reuses it on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/overlay/Polygon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that non-virtual calls target when the runtime type is a managed
		/// subclass, so the call lands on Polygon's Java body and not on an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this; only an exact Polygon instance takes the ordinary
		/// virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Polygon); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the incoming reference.
		/// </summary>
		protected Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the three-argument constructor; zero means it has not yet been
		/// looked up.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
		public unsafe Polygon (global::Org.Mapsforge.Core.Graphics.IPaint p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, for example when Java itself
			// created the peer, so building a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The three references are packed into a stack buffer of JValues that lives only for
			// this call, which is long enough for both create steps to read them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs its own Java peer type, so the instance is created by type
			// and signature and not by Polygon's cached constructor ID.
			if (GetType () != typeof (Polygon)) {
				// TransferLocalRef hands the new local reference to the wrapper, which takes
				// ownership of it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split so the handle is set before the Java constructor body runs;
				// any callback into managed code during construction can then find this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
				return;
			}

			// Only an exact Polygon reaches this point, so the constructor ID is resolved on
			// Polygon's class and cached for later instances.
			if (id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
		}

		/// <summary>
		/// Cached ID for the four-argument constructor, whose trailing Z in the signature is a Java
		/// boolean.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", "")]
		public unsafe Polygon (global::Org.Mapsforge.Core.Graphics.IPaint p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the three-argument constructor: an already bound handle is left
			// untouched.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The bool is wrapped as a Java boolean and must sit fourth so the buffer matches the
			// (Paint, Paint, GraphicFactory, boolean) signature.
			__args [3] = new JValue (p3);
			// Subclass instances are created by type, exact Polygon instances by the cached
			// constructor ID, the same split as the other constructor.
			if (GetType () != typeof (Polygon)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args);
		}

		/// <summary>
		/// cb_ holds the JNI-callable delegate built on first request, and id_ holds the method ID;
		/// both are shared by all instances.
		/// </summary>
		static Delegate cb_isKeepAligned;
		static IntPtr id_isKeepAligned;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsKeepAligned names this method, so the runtime asks it for
		/// the native callback when binding a managed subclass; the delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetIsKeepAlignedHandler ()
		{
			if (cb_isKeepAligned == null)
				cb_isKeepAligned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKeepAligned);
			return cb_isKeepAligned;
		}

		/// <summary>
		/// Java calls this when a managed subclass is asked isKeepAligned; it finds the wrapper for
		/// the Java this and returns the C# property, so an override is honoured.
		/// </summary>
		static bool n_IsKeepAligned (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the Java caller.
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsKeepAligned;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java isKeepAligned() boolean getter onto a read-only C# property.
		/// </summary>
		public virtual bool IsKeepAligned {
			[global::Android.Runtime.Register ("isKeepAligned", "()Z", "GetIsKeepAlignedHandler")]
			get {
				// The ID is looked up against Polygon's class only once; later reads reuse the
				// cached value.
				if (id_isKeepAligned == IntPtr.Zero)
					id_isKeepAligned = JNIEnv.GetMethodID (class_ref, "isKeepAligned", "()Z");
				// For a subclass, a virtual call would go back through n_IsKeepAligned into the
				// override, so the non-virtual call runs Polygon's Java body instead; this path
				// looks the method ID up again on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isKeepAligned);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKeepAligned", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate and cached method ID for the coordinate list getter.
		/// </summary>
		static Delegate cb_getLatLongs;
		static IntPtr id_getLatLongs;
#pragma warning disable 0169
		static Delegate GetGetLatLongsHandler ()
		{
			if (cb_getLatLongs == null)
				cb_getLatLongs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatLongs);
			return cb_getLatLongs;
		}

		/// <summary>
		/// Runs when Java calls getLatLongs on a managed subclass; the managed list from the C#
		/// property is converted to a Java list handle that is returned to Java.
		/// </summary>
		static IntPtr n_GetLatLongs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference, which the JNI frame releases after
			// the call returns.
			return JavaList<global::Org.Mapsforge.Core.Model.LatLong>.ToLocalJniHandle (__this.LatLongs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java List of LatLong as an IList, wrapped by JavaList over the handle that
		/// getLatLongs returns.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.LatLong> LatLongs {
			[global::Android.Runtime.Register ("getLatLongs", "()Ljava/util/List;", "GetGetLatLongsHandler")]
			get {
				if (id_getLatLongs == IntPtr.Zero)
					id_getLatLongs = JNIEnv.GetMethodID (class_ref, "getLatLongs", "()Ljava/util/List;");
				// TransferLocalRef lets the JavaList wrapper own the returned local reference, in
				// both the virtual and the non-virtual branch.
				if (GetType () == ThresholdType)
					return JavaList<global::Org.Mapsforge.Core.Model.LatLong>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLatLongs), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Org.Mapsforge.Core.Model.LatLong>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatLongs", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate delegates and IDs for the getter and the setter, because Java sees them as two
		/// methods, getPaintFill and setPaintFill.
		/// </summary>
		static Delegate cb_getPaintFill;
		static Delegate cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_;
		static IntPtr id_getPaintFill;
		static IntPtr id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetGetPaintFillHandler ()
		{
			if (cb_getPaintFill == null)
				cb_getPaintFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaintFill);
			return cb_getPaintFill;
		}

		/// <summary>
		/// Java reaches this getter callback only for managed subclasses; it reads the C# PaintFill
		/// and converts the result to a local JNI handle.
		/// </summary>
		static IntPtr n_GetPaintFill (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The paint handle goes back as a new local reference so the managed object keeps its
			// own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PaintFill);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute; returns the cached Action delegate for
		/// setPaintFill.
		/// </summary>
		static Delegate GetSetPaintFill_Lorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ == null)
				cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaintFill_Lorg_mapsforge_core_graphics_Paint_);
			return cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Converts both Java references to their managed wrappers without taking ownership, then
		/// assigns through the C# property so a subclass override runs.
		/// </summary>
		static void n_SetPaintFill_Lorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The paint arrives as a Java Paint reference and is wrapped as the IPaint interface
			// type.
			global::Org.Mapsforge.Core.Graphics.IPaint p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaintFill = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter both forward to Java; the value is not stored on the managed side.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.IPaint PaintFill {
			[global::Android.Runtime.Register ("getPaintFill", "()Lorg/mapsforge/core/graphics/Paint;", "GetGetPaintFillHandler")]
			get {
				if (id_getPaintFill == IntPtr.Zero)
					id_getPaintFill = JNIEnv.GetMethodID (class_ref, "getPaintFill", "()Lorg/mapsforge/core/graphics/Paint;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (JNIEnv.CallObjectMethod  (Handle, id_getPaintFill), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaintFill", "()Lorg/mapsforge/core/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own Register entry, so a subclass can override the Java
			// setPaintFill separately from the getter.
			[global::Android.Runtime.Register ("setPaintFill", "(Lorg/mapsforge/core/graphics/Paint;)V", "GetSetPaintFill_Lorg_mapsforge_core_graphics_Paint_Handler")]
			set {
				if (id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
					id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "setPaintFill", "(Lorg/mapsforge/core/graphics/Paint;)V");
				// The new paint is passed as a single JValue holding its Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same threshold check as the getters keeps a subclass override from being
				// re-entered through Java dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaintFill", "(Lorg/mapsforge/core/graphics/Paint;)V"), __args);
			}
		}

		/// <summary>
		/// Stroke paint members follow the same pattern as the fill paint, with their own cached
		/// delegates and IDs.
		/// </summary>
		static Delegate cb_getPaintStroke;
		static Delegate cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
		static IntPtr id_getPaintStroke;
		static IntPtr id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		/// <summary>
		/// Builds on first request, and then reuses, the delegate that Java calls for
		/// getPaintStroke on managed subclasses.
		/// </summary>
		static Delegate GetGetPaintStrokeHandler ()
		{
			if (cb_getPaintStroke == null)
				cb_getPaintStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaintStroke);
			return cb_getPaintStroke;
		}

		static IntPtr n_GetPaintStroke (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PaintStroke);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPaintStroke_Lorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ == null)
				cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaintStroke_Lorg_mapsforge_core_graphics_Paint_);
			return cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Wraps the incoming Java paint and routes it through the C# setter, so a subclass's
		/// PaintStroke override receives it.
		/// </summary>
		static void n_SetPaintStroke_Lorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaintStroke = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the stroke paint to Java getPaintStroke and setPaintStroke; the Java object
		/// holds the state.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.IPaint PaintStroke {
			[global::Android.Runtime.Register ("getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;", "GetGetPaintStrokeHandler")]
			get {
				if (id_getPaintStroke == IntPtr.Zero)
					id_getPaintStroke = JNIEnv.GetMethodID (class_ref, "getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (JNIEnv.CallObjectMethod  (Handle, id_getPaintStroke), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V", "GetSetPaintStroke_Lorg_mapsforge_core_graphics_Paint_Handler")]
			set {
				if (id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
					id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V");
				// The setter always sends exactly one argument, matching the (Paint)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate and method ID for draw, keyed by its full JNI signature, which includes the
		/// byte parameter B.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
				cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
			return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Java calls this when a managed subclass must draw; the byte arrives as sbyte and passes
		/// through unchanged, while the three object references are wrapped.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Polygon __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each reference is wrapped with DoNotTransfer because the Java caller still owns it
			// for the length of the call.
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base layer's Draw so that the call reaches Polygon's Java draw.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
		{
			if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			// Four JValues in Java parameter order: bounding box, byte, canvas, point.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// The sbyte maps directly onto a Java byte, so both sides use the range -128 to 127
			// with no conversion.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// An exact Polygon dispatches virtually; a subclass calls Polygon's Java draw
			// non-virtually, so a base call from its override does not loop back through n_Draw.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
		}

	}
}
