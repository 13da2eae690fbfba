/*
 * Wraps the Java circle render instruction so managed code can create one and call its destroy,
 * render and scale methods through JNI, and so Java can call back into managed overrides. Each
 * outbound method looks up its JNI method ID once and keeps it in a static field. It then packs
 * its arguments into a stack array of JValue. It calls the Java method virtually when the instance
 * is exactly Circle, and nonvirtually on the Java Circle class when the instance is a managed
 * subclass. Each inbound path pairs a lazily built delegate, named in a Register attribute, with a
 * static n_ method that finds the managed wrapper for the Java object and calls the matching
 * virtual method.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction
{
	/// <java-name>
	/// org/mapsforge/map/rendertheme/renderinstruction/Circle
	/// </java-name>
	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/renderinstruction/Circle", DoNotGenerateAcw=true)]
	public class Circle : global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction {
		/// <summary>
		/// Holds the Java class reference. FindClass fills this field on the first call to
		/// class_ref and returns the stored value on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref, so method lookups in this class resolve against the Java
		/// Circle class and not its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/Circle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType. When the runtime type differs, outbound calls go nonvirtually
		/// to this Java class, so a managed override that calls base is not dispatched back into
		/// itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Any managed subclass of Circle makes GetType() differ from this value, which moves every
		/// outbound call below onto the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Circle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		protected Circle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID. It is looked up the first time an exact Circle is constructed and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='Circle']/constructor[@name='Circle' and count(parameter)=5 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.model.DisplayModel'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.xmlpull.v1.XmlPullParser'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;I)V", "")]
		public unsafe Circle (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, string p2, global::System.Xml.XmlReader p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The string and the parser become new JNI local references that this constructor
			// owns. That is why the finally block deletes both on every path, including the early
			// return.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (p3);
			try {
				// Arguments must follow the JNI signature order: factory, display model, string,
				// parser, then the int.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// For a managed subclass, the Java object is created from the subclass type and
				// the signature, so it belongs to that subclass's Java class rather than plain
				// Circle. This path returns early and does not use the stored constructor ID.
				if (GetType () != typeof (Circle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the instance started above, with the same
					// argument array.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;I)V", __args);
					return;
				}

				// Only the exact-Circle path uses this ID, so it is fetched on first need and
				// kept.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_I == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;I)V");
				// TransferLocalRef hands the new local reference to the wrapper, which owns it
				// from then on.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_I, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_I, __args);
			} finally {
				// Only the two references created at the top are released. p0 and p1 were passed
				// as the handles of their own wrappers, which keep them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate and method ID for destroy. Both are created on first use and shared by every
		/// instance.
		/// </summary>
		static Delegate cb_destroy;
		static IntPtr id_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Destroy. It builds the delegate around n_Destroy once
		/// and returns that same delegate afterwards, so Java calls on a managed subclass can reach
		/// the managed override.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller keeps ownership of the reference. The
			// following call dispatches to the managed override, if one exists.
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='Circle']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy ()
		{
			// The method ID is looked up on the first call and reused for later calls.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// On the subclass path, the method ID is fetched from ThresholdClass on every call and
			// not stored.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for renderNode, created on first use and shared by all instances.
		/// </summary>
		static Delegate cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		static IntPtr id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RenderNode. It creates the delegate once so Java can
		/// route renderNode calls to n_RenderNode.
		/// </summary>
		static Delegate GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The instance and each argument are mapped to their managed wrappers without taking
			// ownership, so the references stay with the Java caller.
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='Circle']/method[@name='renderNode' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.rendertheme.RenderCallback'] and parameter[2][@type='org.mapsforge.map.rendertheme.RenderContext'] and parameter[3][@type='org.mapsforge.map.datastore.PointOfInterest']]"
		[Register ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public override unsafe void RenderNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			const string __id = "renderNode.(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V";
			// Looks up the ID on the first call only.
			if (id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Three object arguments, in signature order: callback, context, then the point of
			// interest.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Exact Circle uses normal Java dispatch. A subclass calls the Java Circle
			// implementation directly, as ThresholdClass describes.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for renderWay, created on first use and shared by all instances.
		/// </summary>
		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RenderWay. It creates the delegate once for
		/// n_RenderWay.
		/// </summary>
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// As in the renderNode callback, wrappers are looked up with DoNotTransfer and the
			// call goes to the managed virtual method.
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='Circle']/method[@name='renderWay' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.rendertheme.RenderCallback'] and parameter[2][@type='org.mapsforge.map.rendertheme.RenderContext'] and parameter[3][@type='org.mapsforge.map.layer.renderer.PolylineContainer']]"
		[Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public override unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			const string __id = "renderWay.(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V";
			// Looks up the ID on the first call only.
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Packed the same way as in RenderNode, with the polyline container third.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same virtual or nonvirtual choice as the other outbound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for scaleStrokeWidth, created on first use and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_FB;
		static IntPtr id_scaleStrokeWidth_FB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ScaleStrokeWidth. It creates the delegate once for
		/// n_ScaleStrokeWidth.
		/// </summary>
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleStrokeWidth_FB);
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// The Java byte arrives as sbyte because both are signed 8-bit values, so the second
		/// argument ranges from -128 to 127.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='Circle']/method[@name='scaleStrokeWidth' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='byte']]"
		[Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public override unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			// Looks up the ID on the first call only; the "(FB)V" signature means a float, a byte
			// and no return value.
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");
			// Both primitives are passed by value in signature order: the float, then the byte.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same virtual or nonvirtual choice as the other outbound methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for scaleTextSize, created on first use and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
		static IntPtr id_scaleTextSize_FB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ScaleTextSize. It creates the delegate once for
		/// n_ScaleTextSize.
		/// </summary>
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleTextSize_FB);
			return cb_scaleTextSize_FB;
		}

		/// <summary>
		/// Receives the same float and signed byte pair as the stroke-width callback and forwards
		/// it unchanged.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='Circle']/method[@name='scaleTextSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='byte']]"
		[Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public override unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			// Looks up the ID on the first call only; the signature matches scaleStrokeWidth.
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");
			// Both primitives are passed by value in signature order: the float, then the byte.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass reaches the Java Circle implementation through a method ID fetched again
			// on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}
	}
}
