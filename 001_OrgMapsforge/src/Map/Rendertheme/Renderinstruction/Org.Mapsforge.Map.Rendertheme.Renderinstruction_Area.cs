/*
 * Wraps the Java mapsforge Area render instruction so managed code can create one, call its
 * destroy, renderNode, renderWay, scaleStrokeWidth and scaleTextSize methods, and override them.
 * Each outgoing call looks up a Java method ID once, caches it in a static field, packs its
 * arguments into a stack-allocated JValue array and invokes the Java method on the wrapped
 * object's Handle. Incoming calls from Java arrive through static n_ methods. These are reached
 * via delegates built by the Get...Handler methods named in the Register attributes, and they find
 * the managed peer and call the virtual managed method. The class handle and all method IDs are
 * static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction {
	/// <summary>
	/// DoNotGenerateAcw tells the runtime not to create a Java callable wrapper for this type,
	/// since the Java class already exists; the first argument ties this managed type to that Java
	/// class name.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/renderinstruction/Area", DoNotGenerateAcw=true)]
	public class Area : global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction {
		/// <summary>
		/// Holds the cached class reference; it is zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// later reads skip the class lookup.
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/Area", ref java_class_handle);
			}
		}
		/// <summary>
		/// Compared in each wrapper method: when the runtime type is a subclass, calls go
		/// nonvirtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Compared with GetType() to decide between virtual and nonvirtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Area); }
		}
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it to the caller.
		/// </summary>
		protected Area (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the six-argument Java constructor, resolved on first use of the
		/// public constructor for an exact Area.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ILjava_lang_String_;
		/// <summary>
		/// Creates a new Java Area and binds it to this wrapper; p3 is handed to Java as an
		/// XmlPullParser and p4 travels as a Java int. The base call passes a zero handle so that
		/// the body can make the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;ILjava/lang/String;)V", "")]		
		public unsafe Area (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, string p2, global::System.Xml.XmlReader p3, int p4, string p5)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists, for instance when Java
			// created it and the runtime is building its managed peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The two strings and the reader become new local JNI references, which the finally
			// block deletes; p0 and p1 are passed as the handles of existing wrappers and are not
			// released here.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots, in the same order as the parameters in the JNI signature string; a
				// mismatch would pass values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, found by GetType, so Java calls on it reach the managed overrides; the
				// signature string picks the matching Java constructor.
				if (GetType () != typeof (Area)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs here, after SetHandle has bound the new object to
					// this wrapper, so a callback made from inside that constructor can already
					// find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;ILjava/lang/String;)V", __args);
					return;
				}

				// Only an exact Area reaches this path, so the constructor ID for class_ref is
				// looked up once and kept.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ILjava_lang_String_, __args);
			} finally {
				// Runs even if construction throws, so the three local references are not left in
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate for Java-to-managed destroy calls, built lazily by GetDestroyHandler.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning restore 0649
		/// <summary>
		/// Method ID of Java destroy(), cached on the first Destroy call.
		/// </summary>
		static IntPtr id_destroy;
		/// <summary>
		/// Named in the Register attribute on Destroy; the runtime uses the returned delegate as
		/// the native implementation of destroy, and the same delegate is handed out on later
		/// requests.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference Java passed in owned by the JNI call; the lookup
			// yields the managed peer for that object.
			Area __this = global::Java.Lang.Object.GetObject<Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed subclass override runs.
			__this.Destroy ();
		}

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy ()
		{
			// The method ID for the virtual path is resolved once; the nonvirtual path below looks
			// up its ID on each call.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// An exact Area makes an ordinary virtual Java call. For a subclass, a virtual call
			// would land in the subclass's Java override, which calls back into the managed
			// override and, through base, here again; calling Area's destroy nonvirtually ends
			// that loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

#pragma warning disable 0649
		/// <summary>
		/// Same lazy delegate caching as cb_destroy, for renderNode.
		/// </summary>
		static Delegate cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning restore 0649
		static IntPtr id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		static Delegate GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Entry point from Java for renderNode: each of the three argument handles is turned into
		/// its managed wrapper without taking ownership, then the managed method is called.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Area __this = global::Java.Lang.Object.GetObject<Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}

		/// <summary>
		/// The JNI signature string must match the Java method exactly, since it is used both for
		/// registration and below for the method ID lookup.
		/// </summary>
		[global::Android.Runtime.Register ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public override unsafe void RenderNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			if (id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Order matches the signature: callback, render context, point of interest.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same virtual or nonvirtual choice as in Destroy.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

#pragma warning disable 0649
		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning restore 0649
		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Same as the node callback, but the third argument is a PolylineContainer and the call
		/// goes to RenderWay.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Area __this = global::Java.Lang.Object.GetObject<Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}

		/// <summary>
		/// Takes a PolylineContainer instead of a PointOfInterest; argument packing and dispatch
		/// follow RenderNode.
		/// </summary>
		[global::Android.Runtime.Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public override unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Subclasses get a nonvirtual call to Area's renderWay for the same reason as in
			// Destroy.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

#pragma warning disable 0649
		/// <summary>
		/// FB in these names comes from the Java signature (FB)V: a float and a byte, returning
		/// void.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_FB;
#pragma warning restore 0649
		static IntPtr id_scaleStrokeWidth_FB;
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleStrokeWidth_FB);
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// Java passes its byte as an sbyte, so values range from -128 to 127 and no conversion
		/// takes place.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			Area __this = global::Java.Lang.Object.GetObject<Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}

		/// <summary>
		/// Java byte is signed, which is why the managed parameter is sbyte rather than byte.
		/// </summary>
		[global::Android.Runtime.Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public override unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");
			JValue* __args = stackalloc JValue [2];
			// The JValues carry the float and sbyte as a Java float and byte, in signature order.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

#pragma warning disable 0649
		/// <summary>
		/// This delegate and the method ID below mirror those of scaleStrokeWidth, with the same
		/// (FB)V signature.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
#pragma warning restore 0649
		static IntPtr id_scaleTextSize_FB;
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleTextSize_FB);
			return cb_scaleTextSize_FB;
		}

		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			Area __this = global::Java.Lang.Object.GetObject<Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}

		/// <summary>
		/// Same argument handling and dispatch as ScaleStrokeWidth, but calls the Java
		/// scaleTextSize.
		/// </summary>
		[global::Android.Runtime.Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public override unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass gets Area's scaleTextSize through a nonvirtual call, avoiding a loop
			// through its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}

	}
}
