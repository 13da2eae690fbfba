/*
 * Wraps the Java render-theme instruction class PathText so managed code can create it, forward
 * calls to it, and receive calls from Java. The class handle and every method ID are looked up
 * once and cached in static fields. Each public method packs its arguments into a JValue array and
 * calls the Java method through JNI. Each `n_` method is the entry point Java uses to reach a
 * managed override. Its handler getter builds and caches the delegate that the Register attribute
 * names. The constructor converts the string and XmlReader into local Java references and always
 * releases them afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Xml;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']"
	[global::Android.Runtime.Register("org/mapsforge/map/rendertheme/renderinstruction/PathText", DoNotGenerateAcw = true)]
	public partial class PathText : global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction
	{
		/// <summary>
		/// Cached JNI handle for the Java class. It is zero until the first read of class_ref,
		/// after which FindClass reuses it. It hides the base class's field, so each wrapper type
		/// keeps its own class.
		/// </summary>
		internal static new global::System.IntPtr java_class_handle;
		internal static new global::System.IntPtr class_ref
		{
			get
			{
				// Because the handle is passed by ref, only the first call does a lookup and later
				// calls return the stored value.
				return JNIEnv.FindClass("org/mapsforge/map/rendertheme/renderinstruction/PathText", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the runtime type is a managed subclass rather
		/// than PathText itself.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding method to choose between a virtual Java call
		/// and a non-virtual one.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return typeof (PathText); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// value tells the base how to treat the ownership of javaReference.
		/// </summary>
		protected PathText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		/// <summary>
		/// Constructor method ID, filled on the first direct construction of an exact PathText and
		/// reused afterwards.
		/// </summary>
		static global::System.IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']/constructor[@name='PathText' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.model.DisplayModel'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.xmlpull.v1.XmlPullParser']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;)V", "")]
		public unsafe PathText (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, string p2, global::System.Xml.XmlReader p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound to this instance, the constructor creates no second
			// Java object and skips the argument conversion below.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The string and the XmlReader become local JNI references that this constructor owns,
			// so the finally block must delete both. p0 and p1 are passed as their existing
			// wrappers' references and are not released here.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (p3);
			try {
				// Four slots, filled in the same order as the parameters in the JNI signature.
				// Changing the order would pass mismatched types to the Java constructor.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// A managed subclass is created from its own runtime type, so the Java object
				// matches that subclass and not plain PathText. The cached constructor ID is not
				// used on this path.
				if (GetType () != typeof (PathText)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps so that SetHandle binds the peer before the
					// Java constructor body runs. Any callback into an overridden method during
					// construction can then find this managed object.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;)V", __args);
					return;
				}

				// The ID is resolved lazily against class_ref. A race between threads would only
				// repeat the same lookup.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;)V");
				// The exact-type path: the object is allocated with the cached constructor ID,
				// then the constructor is run on the bound handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_, __args);
			} finally {
				// This runs even if creation throws, so the local references built from p2 and p3
				// do not leak.
				JNIEnv.DeleteLocalRef(native_p2);
				JNIEnv.DeleteLocalRef(native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of destroy. It is created once by
		/// GetDestroyHandler.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Destroy. The runtime calls it when binding the Java
		/// method to managed code, and it returns the same delegate on every call after the first.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java calls in here with its own this reference. DoNotTransfer leaves ownership with
		/// Java, and the call dispatches virtually so that a managed override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroy, resolved on first use.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public override void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// On an exact PathText a normal virtual call is enough. For a subclass the call goes
			// non-virtually to PathText's Java method. Otherwise a managed override calling
			// base.Destroy() would be sent back to itself through Java dispatch and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of renderNode.
		/// </summary>
		static Delegate cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the renderNode delegate once and returns that same instance afterwards. It is
		/// referenced by name from the Register attribute.
		/// </summary>
		static Delegate GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Each of the three object arguments is looked up as a managed wrapper without taking
		/// ownership of the Java reference, then passed to the virtual RenderNode.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for renderNode, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']/method[@name='renderNode' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.rendertheme.RenderCallback'] and parameter[2][@type='org.mapsforge.map.rendertheme.RenderContext'] and parameter[3][@type='org.mapsforge.map.datastore.PointOfInterest']]"
		[Register ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public override unsafe void RenderNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			if (id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// The three object arguments are placed in signature order: callback, context, then
			// point of interest.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The same exact-type versus subclass dispatch as Destroy. On the subclass path the
			// method ID is looked up again on each call instead of being cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of renderWay.
		/// </summary>
		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the renderWay delegate once and returns that same instance afterwards. It is
		/// referenced by name from the Register attribute.
		/// </summary>
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Unwraps this object and the callback, context and polyline container without taking
		/// ownership, then dispatches to the managed RenderWay.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for renderWay, resolved on first use.
		/// </summary>
		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']/method[@name='renderWay' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.rendertheme.RenderCallback'] and parameter[2][@type='org.mapsforge.map.rendertheme.RenderContext'] and parameter[3][@type='org.mapsforge.map.layer.renderer.PolylineContainer']]"
		[Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public override unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// The three object arguments are placed in signature order: callback, context, then
			// polyline container.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Chooses a virtual call for an exact PathText and a non-virtual call to the Java
			// implementation for subclasses, which avoids recursion from base calls.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of scaleStrokeWidth.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_FB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a float and an sbyte because the JNI signature (FB)V is a Java float
		/// followed by a Java byte.
		/// </summary>
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleStrokeWidth_FB);
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// The primitive arguments arrive by value and need no reference lookup. Only the receiver
		/// is unwrapped.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for scaleStrokeWidth, resolved on first use.
		/// </summary>
		static IntPtr id_scaleStrokeWidth_FB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']/method[@name='scaleStrokeWidth' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='byte']]"
		[Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public override unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");
			// Two slots in signature order: the float factor first, then the byte.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The same virtual versus non-virtual dispatch as the other forwarding methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scaleStrokeWidth_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of scaleTextSize, which shares the (FB)V shape
		/// of scaleStrokeWidth.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the scaleTextSize delegate once and returns that same instance afterwards. It is
		/// referenced by name from the Register attribute.
		/// </summary>
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleTextSize_FB);
			return cb_scaleTextSize_FB;
		}

		/// <summary>
		/// Unwraps only the receiver and passes the float and byte on unchanged.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.PathText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for scaleTextSize, resolved on first use.
		/// </summary>
		static IntPtr id_scaleTextSize_FB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme.renderinstruction']/class[@name='PathText']/method[@name='scaleTextSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='byte']]"
		[Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public override unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");
			// Two slots in signature order: the float factor first, then the byte.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For an exact PathText the call is virtual. For a subclass it goes non-virtually to
			// PathText's Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scaleTextSize_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}

	}
}
