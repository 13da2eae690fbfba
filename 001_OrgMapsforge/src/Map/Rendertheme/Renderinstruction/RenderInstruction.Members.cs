/*
 * Binds the Java abstract class RenderInstruction to .NET through JNI. It caches the Java class
 * reference and each method ID in static fields, and the protected constructor creates the Java
 * peer. Calls from .NET into Java use a virtual JNI call when the runtime type equals
 * ThresholdType; otherwise they make a nonvirtual call to the Java base, so a .NET override does
 * not dispatch back into itself. Calls from Java into .NET arrive through the static n_ methods,
 * whose delegates are built lazily by the handler methods named in each Register attribute. Each
 * n_ method finds the managed wrapper and then runs the virtual or abstract member.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction {
	public abstract partial class RenderInstruction : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference that FindClass fills in on first use; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the handle, so later reads reuse
		/// it instead of looking the class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/RenderInstruction", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and .NET type where dispatch stops;
		/// members compare GetType() with ThresholdType to choose virtual or nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (RenderInstruction); } }

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the given JNI reference, and no Java instance is created.
		/// </summary>
		protected RenderInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking a graphic factory and a display model, fetched
		/// once by the exact-type path below and then reused.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", "")]
		protected unsafe RenderInstruction (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments in Java parameter order, the factory then the display model, kept on
				// the stack for the duration of this constructor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created through its own registered Java type, named by
				// GetType() and the constructor signature, so Java calls on it can reach the .NET
				// overrides.
				if (GetType () != typeof (RenderInstruction)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is attached between starting and finishing creation, so the
					// wrapper is bound to the new Java object before FinishCreateInstance
					// completes it with the same arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", __args);
					return;
				}

				// Exact RenderInstruction type: the constructor ID is resolved against class_ref
				// once and cached in the static field.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V");
				// Same two-step creation as the subclass path, but against class_ref with the
				// cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes for getCategory; the static field creates it once and keeps
		/// it reachable while Java may call it.
		/// </summary>
		static Delegate cb_getCategory;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on Category; it builds the delegate on the first
		/// request and returns the same instance afterward.
		/// </summary>
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
			return cb_getCategory;
		}

		/// <summary>
		/// Java-to-.NET entry for getCategory: it looks up the managed wrapper without taking
		/// ownership of native__this and returns the possibly overridden Category as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Category);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCategory, used only on the exact-type path.
		/// </summary>
		static IntPtr id_getCategory;
		/// <summary>
		/// For a managed subclass the getter calls the Java base implementation nonvirtually,
		/// looking up that method ID on each call; TransferLocalRef lets GetString release the
		/// returned string reference.
		/// </summary>
		public virtual string Category {
			[global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
			get {
				if (id_getCategory == IntPtr.Zero)
					id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategory), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Delegate for Java calls to createBitmap, created once by the handler below.
		/// </summary>
		static Delegate cb_createBitmap_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createBitmap_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createBitmap_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_Ljava_lang_String_Ljava_lang_String_);
			return cb_createBitmap_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read without releasing the caller's references; the resulting
		/// bitmap is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateBitmap_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap __ret = __this.CreateBitmap (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for createBitmap, used when the runtime type is the threshold type.
		/// </summary>
		static IntPtr id_createBitmap_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createBitmap", "(Ljava/lang/String;Ljava/lang/String;)Lorg/mapsforge/core/graphics/Bitmap;", "GetCreateBitmap_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Org.Mapsforge.Core.Graphics.IBitmap CreateBitmap (string p0, string p1)
		{
			// Both strings become Java local references before the call; the finally block below
			// releases them whether the call returns or throws.
			if (id_createBitmap_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createBitmap_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Ljava/lang/String;Ljava/lang/String;)Lorg/mapsforge/core/graphics/Bitmap;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Mapsforge.Core.Graphics.IBitmap __ret;
				// The result wrapper takes over the local reference that Java returned, through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallObjectMethod (Handle, id_createBitmap_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Ljava/lang/String;Ljava/lang/String;)Lorg/mapsforge/core/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the two string references keeps this call from leaking local references
				// into the caller's JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for Java calls to destroy.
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
		/// Java-to-.NET entry for destroy: it finds the wrapper for native__this and runs the
		/// subclass's Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Java calls to destroy reach the .NET implementation through GetDestroyHandler;
		/// RenderInstructionInvoker implements it by calling back into Java.
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public abstract void Destroy ();

		/// <summary>
		/// Delegate for Java calls to renderNode, created once.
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
		/// Each of the three Java arguments is wrapped without taking over its reference before the
		/// managed override runs.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses implement this; Java calls arrive through the renderNode handler named in the
		/// attribute.
		/// </summary>
		[global::Android.Runtime.Register ("renderNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public abstract void RenderNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2);

		/// <summary>
		/// Delegate for Java calls to renderWay, created once.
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
		/// Same unwrapping as n_RenderNode, with a polyline container in place of the point of
		/// interest.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses implement this; Java calls arrive through the renderWay handler.
		/// </summary>
		[global::Android.Runtime.Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public abstract void RenderWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2);

		/// <summary>
		/// Delegate for Java calls to scaleStrokeWidth; float and sbyte match the Java signature
		/// (FB).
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
		/// The Java byte arrives as sbyte, so it keeps its signed range of -128 to 127 when it
		/// reaches the override.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses implement this; it takes a float and a signed byte, matching the Java
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public abstract void ScaleStrokeWidth (float p0, sbyte p1);

		/// <summary>
		/// Delegate for Java calls to scaleTextSize.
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
		/// Java-to-.NET entry for scaleTextSize; like stroke scaling, it passes the float and
		/// signed byte straight to the override.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses implement this; Java calls arrive through GetScaleTextSize_FBHandler.
		/// </summary>
		[global::Android.Runtime.Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public abstract void ScaleTextSize (float p0, sbyte p1);
	}
}
