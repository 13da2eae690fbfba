/*
 * Wraps a Java LineSymbol render instruction so managed code can construct it and call its
 * destroy, renderNode, renderWay, scaleStrokeWidth and scaleTextSize methods through JNI, and so
 * Java can call back into managed overrides of those methods. Each managed method looks up its JNI
 * method id once and caches it in a static field. It then packs its arguments into a
 * stack-allocated JValue array and calls into Java. Each Java-to-managed path goes through a
 * lazily created delegate, named in the Register attribute, whose n_ method turns the JNI handles
 * into managed peers and invokes the managed virtual method.
 */
using System;
using System.Xml;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction {
	/// <summary>
	/// Binds this managed type to the Java class of the same path. DoNotGenerateAcw tells the build
	/// not to emit a Java wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/rendertheme/renderinstruction/LineSymbol", DoNotGenerateAcw=true)]
	public class LineSymbol : global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction {

		/// <summary>
		/// Holds the cached Java class reference that class_ref fills on first use. It stays
		/// IntPtr.Zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Returns the Java class, looking it up only the first time. Every method id lookup in
		/// this type goes through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/LineSymbol", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class where managed overriding stops. The call paths below use it for
		/// nonvirtual calls when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper method to tell an exact LineSymbol from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LineSymbol); }
		}

		/// <summary>
		/// Used when a managed wrapper must be made for an existing Java object. transfer says
		/// whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected LineSymbol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI id of the five-argument Java constructor. It is filled on the first
		/// construction of an exact LineSymbol.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='LineSymbol']/constructor[@name='LineSymbol' and count(parameter)=5 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.model.DisplayModel'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.xmlpull.v1.XmlPullParser'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V", "")]
		public unsafe LineSymbol (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, string p2, global::System.Xml.XmlReader p3, string p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists and is bound to this wrapper, so
			// creating a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The strings become new JNI local references, which the finally block deletes whether
			// or not construction succeeds.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Turns the XmlReader into a local JNI handle for a Java XmlPullParser so it can be
			// passed where the Java constructor expects one.
			IntPtr native_p3 = XmlReaderPullParser.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots, in the same order as the JNI signature: p0 and p1 are passed as
				// wrapped objects, the rest as the local handles made above.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// A managed subclass needs an instance of its own Java class, so it is created by
				// type and signature instead of by LineSymbol's constructor id.
				if (GetType () != typeof (LineSymbol)) {
					// StartCreateInstance allocates the Java object and SetHandle binds it first.
					// The constructor is run only afterwards by FinishCreateInstance, so any
					// callback it makes into managed code already finds this wrapper.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V", __args);
					// Returning here skips the exact-type path below, which would otherwise create
					// a second Java object.
					return;
				}

				// The exact-type path looks up LineSymbol's <init> id only once and reuses it for
				// every later construction.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V");
				// Same two-step creation as for subclasses, but against LineSymbol itself with the
				// cached constructor id.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args);
			} finally {
				// Only the three temporary references made in this constructor are released. p0
				// and p1 were not given new local references here.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java call destroy on a managed subclass. It is built on
		/// first request.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Named in Destroy's Register attribute. It is called when a managed subclass's overrides
		/// are registered with Java, and returns the same delegate each time.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point for Java calling destroy. It finds the managed peer without taking over the
		/// reference, then runs the managed Destroy so a subclass override takes effect.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id of Java destroy()V, used only on the exact-type path.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='LineSymbol']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public override void Destroy ()
		{
			// The id is looked up lazily the first time and reused on every later call.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

			// For an exact LineSymbol a normal virtual call is enough, because Java dispatch
			// cannot land back in a managed override.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
				return;
			}

			// For a subclass, a nonvirtual call runs LineSymbol's Java destroy. A virtual call
			// would go to the subclass's Java override and back into this managed method with no
			// end. This path looks up the method id on every call.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Delegate cache for the renderNode callback, filled on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// Named in RenderNode's Register attribute. It builds the callback delegate once and hands
		/// back the cached instance afterwards.
		/// </summary>
		static Delegate GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Java-side entry for renderNode on a managed subclass. native__this and the three
		/// argument handles arrive as raw JNI references.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			LineSymbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument handle is mapped to a managed wrapper of its declared type without
			// taking ownership, since the reference belongs to the Java caller.
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI id of renderNode, resolved against LineSymbol's class.
		/// </summary>
		static IntPtr id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='LineSymbol']/method[@name='renderNode' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.rendertheme.RenderCallback'] and parameter[2][@type='org.mapsforge.map.rendertheme.RenderContext'] and parameter[3][@type='org.mapsforge.map.datastore.PointOfInterest']]"
		[Register ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public override unsafe void RenderNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			// Looked up once and reused on every call.
			if (id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Argument order matches the JNI signature: callback, context, then the point of
			// interest.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// An exact LineSymbol gets a virtual call. A subclass gets a nonvirtual call to
			// LineSymbol's implementation, looked up each time, so the call does not come back
			// into a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the renderWay callback. It follows the same pattern as renderNode but
		/// carries a PolylineContainer as the third argument.
		/// </summary>
		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Java-side entry for renderWay. It maps the peer and the three argument handles to
		/// managed objects and calls the managed RenderWay.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			LineSymbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI id of renderWay, looked up on LineSymbol's class on first use.
		/// </summary>
		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='LineSymbol']/method[@name='renderWay' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.rendertheme.RenderCallback'] and parameter[2][@type='org.mapsforge.map.rendertheme.RenderContext'] and parameter[3][@type='org.mapsforge.map.layer.renderer.PolylineContainer']]"
		[Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public override unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			// The lookup happens only while the cached id is still IntPtr.Zero.
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same split as RenderNode. Only an exact LineSymbol uses the cached id, and a
			// subclass looks up the method on ThresholdClass every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		static Delegate cb_scaleStrokeWidth_FB;
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleStrokeWidth_FB);
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// Java passes a float and a Java byte, which arrives as sbyte. Both are passed through
		/// unchanged to the managed method.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}

		/// <summary>
		/// Cached id for scaleStrokeWidth with signature (FB)V, meaning one float and one byte and
		/// no return value.
		/// </summary>
		static IntPtr id_scaleStrokeWidth_FB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='LineSymbol']/method[@name='scaleStrokeWidth' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='byte']]"
		[Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public override unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			// Lazily resolved, then reused on later calls.
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");
			// The two primitives go straight into JValue slots, so there are no local references
			// to release afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Exact type gets a virtual call and returns early.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_FB, __args);
				return;
			}

			// Subclass path: a nonvirtual call to LineSymbol's own scaleStrokeWidth, so the call
			// does not loop back through the managed override.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the scaleTextSize callback, which has the same shape as
		/// scaleStrokeWidth.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleTextSize_FB);
			return cb_scaleTextSize_FB;
		}

		/// <summary>
		/// Java-side entry for scaleTextSize. It forwards the float and the signed byte to the
		/// managed method on the peer found for native__this.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.LineSymbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}

		/// <summary>
		/// Cached id for scaleTextSize with signature (FB)V.
		/// </summary>
		static IntPtr id_scaleTextSize_FB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='LineSymbol']/method[@name='scaleTextSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='byte']]"
		[Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public override unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			// Resolved only on the first call.
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// An exact LineSymbol dispatches virtually and returns here.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_FB, __args);
				return;
			}

			// For managed subclasses, a nonvirtual call on ThresholdClass keeps the call from
			// recursing into the managed override. The method id is looked up on every call on
			// this path.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}

	}
}
