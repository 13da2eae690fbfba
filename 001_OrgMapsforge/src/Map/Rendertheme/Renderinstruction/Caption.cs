/*
 * Wraps a Java Caption render instruction so managed code can create it, call its methods and
 * override them. Each Java method has three parts: a cached method ID, a public method that calls
 * into Java, and a static n_ callback, reached through a lazily built delegate, that Java uses to
 * call back into managed code. The shared class_ref handle and the per-method IDs are filled on
 * first use and kept for the life of the process. Each public method picks between a virtual and a
 * nonvirtual JNI call by comparing the runtime type with ThresholdType.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper class, since the Java class
	/// named here already exists.
	/// </summary>
	[Register ("org/mapsforge/map/rendertheme/renderinstruction/Caption", DoNotGenerateAcw = true)]
	public class Caption : RenderInstruction
	{
		/// <summary>
		/// The value is held as a managed constant, so it is not read from the Java field at run
		/// time.
		/// </summary>
		[Register ("DEFAULT_GAP")]
		public const float DefaultGap = 5f;

		/// <summary>
		/// Global class reference, zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass looks the class up only while java_class_handle is zero and stores it there,
		/// so later reads reuse the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/Caption", ref java_class_handle); }
		}

		/// <summary>
		/// Every method compares against ThresholdClass and ThresholdType to decide whether
		/// dispatch may go through Java's virtual lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Caption); }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed peer; transfer states whether
		/// this object takes over the given reference.
		/// </summary>
		protected Caption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved on first construction of an exact Caption and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_util_Map_;

		/// <summary>
		/// Arguments p2, p3 and p4 are turned into JNI local references before the call, and those
		/// references are released afterwards even if construction throws.
		/// </summary>
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/util/Map;)V", "")]
		public unsafe Caption (Org.Mapsforge.Core.Graphics.IGraphicFactory p0, Org.Mapsforge.Map.Model.DisplayModel p1, string p2, System.Xml.XmlReader p3, IDictionary<string, Symbol> p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = XmlReaderPullParser.ToLocalJniHandle (p3);
			IntPtr native_p4 = JavaDictionary<string, Symbol>.ToLocalJniHandle (p4);
			try {
				// The order of the five slots must match the parameter order in the JNI signature
				// string, or Java receives mismatched arguments.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// For a managed subclass, the Java class registered for that subclass is
				// instantiated instead of Caption, so that Java calls reach the subclass
				// overrides.
				if (GetType () != typeof (Caption)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/util/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split so that SetHandle binds the
					// peer before the Java constructor runs, which lets callbacks made from that
					// constructor find this object.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/util/Map;)V", __args);
					return;
				}

				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/util/Map;)V");
				// TransferLocalRef hands the new local reference to this object, which turns it
				// into its own reference.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_util_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_util_Map_, __args);
			} finally {
				// JValue only copied the raw handles, so the local references can be deleted once
				// the Java constructor has returned.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static Delegate cb_destroy;
		/// <summary>
		/// Named in the Register attribute on Destroy, so the runtime calls this when a subclass
		/// override has to be wired to Java; the delegate is built once and cached.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Entry point for Java calling destroy on a managed subclass instance. DoNotTransfer looks
		/// up the existing peer without taking ownership of the caller's reference.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Caption __this = Java.Lang.Object.GetObject<Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		static IntPtr id_destroy;
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public override void Destroy ()
		{
			// The ID is resolved against Caption's own class, not the runtime subclass.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

			// For an exact Caption a normal virtual call is made. For a subclass, the nonvirtual
			// call runs Caption's Java implementation directly; a virtual call would dispatch back
			// to the managed override when that override calls base.Destroy and would recurse. The
			// nonvirtual branch looks the method ID up again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		static Delegate GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_));
			return cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Converts the three Java arguments to their managed peers and calls the managed override,
		/// mirroring n_Destroy.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Caption __this = Java.Lang.Object.GetObject<Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRenderCallback p0 = Java.Lang.Object.GetObject<IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			RenderContext p1 = Java.Lang.Object.GetObject<RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			Org.Mapsforge.Map.Datastore.PointOfInterest p2 = Java.Lang.Object.GetObject<Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}

		static IntPtr id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		/// <summary>
		/// The JNI signature lists RenderCallback, RenderContext and PointOfInterest in that order,
		/// returning void.
		/// </summary>
		[Register ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public override unsafe void RenderNode (IRenderCallback p0, RenderContext p1, Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			if (id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");

			// Argument slots live on the stack only for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// Same dispatch rule as Destroy: a virtual call for an exact Caption, a nonvirtual
			// call to Caption's Java method for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_));
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Java-to-managed bridge for renderWay; it differs from the node bridge only in the third
		/// argument, which is a PolylineContainer.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Caption __this = Java.Lang.Object.GetObject<Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRenderCallback p0 = Java.Lang.Object.GetObject<IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			RenderContext p1 = Java.Lang.Object.GetObject<RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}

		/// <summary>
		/// Cached on the first call to RenderWay.
		/// </summary>
		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public override unsafe void RenderWay (IRenderCallback p0, RenderContext p1, Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");

			// Slot order must follow the renderWay signature: callback, context, then the
			// container.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// Dispatch rule as in RenderNode; only the method name and signature differ.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Delegate for scaleStrokeWidth, built at most once.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_FB;
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, sbyte> (n_ScaleStrokeWidth_FB));
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// Java's byte arrives as sbyte because both are signed 8-bit values; the float is passed
		/// through unchanged.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			Caption __this = Java.Lang.Object.GetObject<Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}

		static IntPtr id_scaleStrokeWidth_FB;
		/// <summary>
		/// In "(FB)V", F is a float parameter, B a byte parameter and V a void return, which
		/// matches ScaleStrokeWidth(float, sbyte).
		/// </summary>
		[Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public override unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");

			// Primitive values go straight into JValue, so no local references need releasing
			// here, unlike in the constructor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Subclasses reach Caption's Java scaleStrokeWidth without going through virtual
			// dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scaleStrokeWidth_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

		/// <summary>
		/// Delegate for scaleTextSize, created lazily like the others.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, sbyte> (n_ScaleTextSize_FB));
			return cb_scaleTextSize_FB;
		}

		/// <summary>
		/// Bridges Java's scaleTextSize call to the managed ScaleTextSize override with the same
		/// float and byte arguments.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			Caption __this = Java.Lang.Object.GetObject<Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}

		static IntPtr id_scaleTextSize_FB;
		/// <summary>
		/// Same "(FB)V" shape as scaleStrokeWidth, so only the method name tells the two lookups
		/// apart.
		/// </summary>
		[Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public override unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Dispatch follows the same virtual or nonvirtual rule as every other method in this
			// wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scaleTextSize_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}
	}
}
