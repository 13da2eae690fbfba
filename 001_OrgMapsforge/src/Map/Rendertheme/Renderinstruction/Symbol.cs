/*
 * Exposes a Java render-instruction class to .NET through JNI, so managed code can construct it,
 * read its bitmap and id, ask it to render nodes and ways, scale its stroke width and text size,
 * or destroy it. Each Java method has two paths. A managed member looks up the JNI method ID,
 * caches it, and calls into Java. A static n_ callback, together with a handler getter named in
 * the member's RegisterAttribute, lets Java call back into managed overrides. Method IDs and
 * delegates live in static fields that start at zero or null and are filled on first use. Each
 * call compares the runtime type with ThresholdType to choose between virtual and nonvirtual
 * dispatch.
 */
using System;
using System.Xml;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction {
	/// <summary>
	/// Binds this managed type to the Java class path shown. DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for Symbol itself, only for managed subclasses of it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/rendertheme/renderinstruction/Symbol", DoNotGenerateAcw=true)]
	public class Symbol : global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction {
		/// <summary>
		/// Holds the class reference that FindClass fills through the ref argument. It stays
		/// IntPtr.Zero until class_ref is first read, and every later read reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every static method-ID lookup below goes through this property, so the class is
				// resolved before any GetMethodID call.
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/Symbol", ref java_class_handle);
			}
		}
		/// <summary>
		/// Nonvirtual calls target this Java class when the instance is a managed subclass, which
		/// pins them to Symbol's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Compared with GetType() in every member. Equality means the object is exactly Symbol, so
		/// a plain virtual JNI call cannot loop back into a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Symbol); }
		}
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected Symbol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Caches the constructor's method ID. It is only used when the exact type Symbol is
		/// constructed, because subclasses go through StartCreateInstance by type.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V", "")]
		public unsafe Symbol (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, string p2, XmlReader p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, for example when Java created
			// the object and activated the managed side. Creating a second Java instance here
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;
			// The strings and the XmlReader are turned into JNI local references before the try.
			// The finally block releases them whether construction succeeds or throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = XmlReaderPullParser.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The five slots follow the order of the JNI signature: factory, display model,
				// string, pull parser, string. Reordering them would pass arguments to the wrong
				// Java parameters.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// For a managed subclass, the instance is created from the subclass's own type.
				// This makes the Java peer an instance of that subclass's wrapper class, so
				// Java-side virtual calls reach the managed overrides.
				if (GetType () != typeof (Symbol)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object. FinishCreateInstance runs the
					// Java constructor with the same signature and arguments, so both calls are
					// needed and must happen in this order.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V", __args);
					// Returning here skips the Symbol-only path below. The finally block still
					// runs and frees the three local references.
					return;
				}

				// Looked up once and reused for every later construction of an exact Symbol.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)V");
				// TransferLocalRef hands the returned local reference to this wrapper, which then
				// owns it instead of the caller.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_lang_String_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args);
			} finally {
				// Frees the local references made above so they do not pile up in the thread's
				// local-reference table, which matters when many symbols are built during theme
				// parsing.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
		/// <summary>
		/// Caches the delegate Java uses to call getBitmap on a managed subclass. It is created
		/// once by the handler getter below.
		/// </summary>
		static Delegate cb_getBitmap;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the RegisterAttribute on Bitmap, which is how the runtime finds
		/// the native callback for the getBitmap override.
		/// </summary>
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java "this" without taking ownership, then reads
		/// Bitmap, which may be a managed override. The result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until Bitmap is first read on an exact Symbol instance.
		/// </summary>
		static IntPtr id_getBitmap;
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.IBitmap Bitmap {
			[global::Android.Runtime.RegisterAttribute ("getBitmap", "()Lorg/mapsforge/core/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Lorg/mapsforge/core/graphics/Bitmap;");
				// Suppose a subclass overrides Bitmap and calls base.Bitmap. GetType() is then the
				// subclass and not Symbol, so the nonvirtual branch runs Java Symbol.getBitmap
				// directly. A virtual call would reach the subclass's Java override, then
				// n_GetBitmap, then the managed override again, and recurse without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "()Lorg/mapsforge/core/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback delegate for getId, created on first request by GetGetIdHandler.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Converts the managed Id to a new Java string local reference so that Java receives a
		/// usable String object.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		public virtual unsafe string Id {
			[global::Android.Runtime.RegisterAttribute ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// The method ID is cached once. The nonvirtual branch below looks up its ID on
				// every call instead of caching it.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate through which Java's destroy reaches a managed override of Destroy.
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
		/// Java calls this when a subclass's Java peer receives destroy. It forwards to the managed
		/// Destroy, which may be overridden.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		/// <summary>
		/// Overrides the base render instruction's Destroy. It always forwards to Java, and the
		/// Java call takes no arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// The same threshold test as Bitmap decides whether the call is virtual or pinned to
			// Symbol's Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Holds the renderNode callback delegate, created once by the handler getter below.
		/// </summary>
		static Delegate cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		static Delegate GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Java passes the callback, context and point of interest as raw handles. Each one is
		/// wrapped before the managed RenderNode runs.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because these references belong to the Java caller, so the
			// wrappers must not free them.
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		[global::Android.Runtime.RegisterAttribute ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public override unsafe void RenderNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			// The method ID is cached once per process, on the first call made on an exact Symbol.
			if (id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Three JValue slots in signature order: render callback, render context, point of
			// interest.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// An exact Symbol uses a virtual call. A subclass calling base.RenderNode is pinned to
			// the Java Symbol.renderNode so the call does not bounce back into its override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Holds the renderWay callback delegate. It mirrors the renderNode delegate, but the third
		/// argument is a polyline container.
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
		/// Wraps the three Java arguments without taking ownership, then calls the managed
		/// RenderWay, which may be a subclass override.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[global::Android.Runtime.RegisterAttribute ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public override unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			// The method ID is cached once. Its signature differs from renderNode only in the
			// PolylineContainer parameter.
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// The arguments are packed in signature order, the same way as in RenderNode.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Holds the delegate for scaleStrokeWidth, whose JNI signature (FB)V means one float, one
		/// byte and no result.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_FB;
#pragma warning disable 0169
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleStrokeWidth_FB);
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// The float and byte arrive by value, so only "this" needs wrapping. Java's signed byte
		/// maps to sbyte.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until ScaleStrokeWidth is first called on an exact Symbol.
		/// </summary>
		static IntPtr id_scaleStrokeWidth_FB;
		[global::Android.Runtime.RegisterAttribute ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public override unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");
			// Two slots: the float scale factor first, then the sbyte, matching (FB)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for an exact Symbol, nonvirtual on the Symbol Java class for subclasses, as
			// in the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

		/// <summary>
		/// Holds the delegate for scaleTextSize, which has the same (FB)V shape as
		/// scaleStrokeWidth.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
#pragma warning disable 0169
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, sbyte>) n_ScaleTextSize_FB);
			return cb_scaleTextSize_FB;
		}

		/// <summary>
		/// Forwards Java's scaleTextSize with its float and byte unchanged to the managed
		/// ScaleTextSize, which may be overridden.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.Symbol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first direct call. It is separate from the stroke-width ID even though the
		/// signatures match.
		/// </summary>
		static IntPtr id_scaleTextSize_FB;
		[global::Android.Runtime.RegisterAttribute ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public override unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");
			// The arguments are packed as a float then an sbyte, in the same order as the Java
			// parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The final dispatch follows the same threshold rule, so a subclass's
			// base.ScaleTextSize reaches the Java Symbol implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_FB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}

	}
}
