/*
 * Wraps a Java rendering-context object so .NET code can read and write its five fields, construct
 * it from a renderer job and a canvas rasterer, and call its four methods. The field accessors and
 * methods share one static class reference and static field and method IDs. Each ID is looked up
 * on first use and then reused by every instance. Calls made on this class go straight through
 * JNI, while a managed subclass calls the Java implementation non-virtually. The static n_
 * callbacks, reached through the handler getters named in the Register attributes, let Java run a
 * managed subclass's overrides.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Mapsforge.Map.Rendertheme {

	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/RenderContext", DoNotGenerateAcw=true)]
	public class RenderContext : global::Java.Lang.Object {

		/// <summary>
		/// The getter wraps the field's current value. The setter passes the value to Java as a
		/// local reference and deletes that reference in finally, even if SetField throws; the Java
		/// field keeps its own reference.
		/// </summary>
		[Register ("canvasRasterer")]
		public global::Org.Mapsforge.Map.Layer.Renderer.CanvasRasterer CanvasRasterer {
			get {
				if (canvasRasterer_jfieldId == IntPtr.Zero)
					canvasRasterer_jfieldId = JNIEnv.GetFieldID (class_ref, "canvasRasterer", "Lorg/mapsforge/map/layer/renderer/CanvasRasterer;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.CanvasRasterer> (JNIEnv.GetObjectField (Handle, canvasRasterer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (canvasRasterer_jfieldId == IntPtr.Zero)
					canvasRasterer_jfieldId = JNIEnv.GetFieldID (class_ref, "canvasRasterer", "Lorg/mapsforge/map/layer/renderer/CanvasRasterer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, canvasRasterer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The getter wraps the Java list currently held in the field as a non-generic IList. The
		/// setter converts the value with JavaList before storing it and frees the local reference
		/// afterwards.
		/// </summary>
		[Register ("labels")]
		public global::System.Collections.IList Labels {
			get {
				if (labels_jfieldId == IntPtr.Zero)
					labels_jfieldId = JNIEnv.GetFieldID (class_ref, "labels", "Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, labels_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (labels_jfieldId == IntPtr.Zero)
					labels_jfieldId = JNIEnv.GetFieldID (class_ref, "labels", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, labels_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same get and set pattern as CanvasRasterer, using the renderTheme field ID.
		/// </summary>
		[Register ("renderTheme")]
		public global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme RenderTheme {
			get {
				if (renderTheme_jfieldId == IntPtr.Zero)
					renderTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "renderTheme", "Lorg/mapsforge/map/rendertheme/rule/RenderTheme;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (JNIEnv.GetObjectField (Handle, renderTheme_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (renderTheme_jfieldId == IntPtr.Zero)
					renderTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "renderTheme", "Lorg/mapsforge/map/rendertheme/rule/RenderTheme;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, renderTheme_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("rendererJob")]
		public global::Org.Mapsforge.Map.Layer.Renderer.RendererJob RendererJob {
			get {
				if (rendererJob_jfieldId == IntPtr.Zero)
					rendererJob_jfieldId = JNIEnv.GetFieldID (class_ref, "rendererJob", "Lorg/mapsforge/map/layer/renderer/RendererJob;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (JNIEnv.GetObjectField (Handle, rendererJob_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rendererJob_jfieldId == IntPtr.Zero)
					rendererJob_jfieldId = JNIEnv.GetFieldID (class_ref, "rendererJob", "Lorg/mapsforge/map/layer/renderer/RendererJob;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rendererJob_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Like Labels, each read fetches the field again, so a list stored through the setter is
		/// what later reads return.
		/// </summary>
		[Register ("ways")]
		public global::System.Collections.IList Ways {
			get {
				if (ways_jfieldId == IntPtr.Zero)
					ways_jfieldId = JNIEnv.GetFieldID (class_ref, "ways", "Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, ways_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ways_jfieldId == IntPtr.Zero)
					ways_jfieldId = JNIEnv.GetFieldID (class_ref, "ways", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ways_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field IDs are static because an ID belongs to the class, not to an instance; each stays
		/// zero until its property is first used.
		/// </summary>
		static IntPtr canvasRasterer_jfieldId;

		static IntPtr labels_jfieldId;

		static IntPtr renderTheme_jfieldId;

		static IntPtr rendererJob_jfieldId;

		static IntPtr ways_jfieldId;

		/// <summary>
		/// Holds the class global reference once FindClass has found it; class_ref passes it by
		/// ref, so the lookup happens only while it is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/RenderContext", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderContext); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; the handle and its ownership pass straight to the
		/// base.
		/// </summary>
		protected RenderContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_map_layer_renderer_RendererJob_Lorg_mapsforge_map_layer_renderer_CanvasRasterer_;
		/// <summary>
		/// The base is given a zero handle so the body can create the Java object itself.
		/// </summary>
		[Register (".ctor", "(Lorg/mapsforge/map/layer/renderer/RendererJob;Lorg/mapsforge/map/layer/renderer/CanvasRasterer;)V", "")]
		public unsafe RenderContext (global::Org.Mapsforge.Map.Layer.Renderer.RendererJob p0, global::Org.Mapsforge.Map.Layer.Renderer.CanvasRasterer p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set before the body runs means the Java object exists, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// For a managed subclass, the instance is created from that subclass's own Java type
			// with the same signature, so that Java-side virtual calls reach its overrides; the
			// cached constructor ID applies only to RenderContext itself.
			if (GetType () != typeof (RenderContext)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/layer/renderer/RendererJob;Lorg/mapsforge/map/layer/renderer/CanvasRasterer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance yields the new object, SetHandle binds it to this peer, and
				// FinishCreateInstance then runs the Java constructor with the same two arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/layer/renderer/RendererJob;Lorg/mapsforge/map/layer/renderer/CanvasRasterer;)V", __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_map_layer_renderer_RendererJob_Lorg_mapsforge_map_layer_renderer_CanvasRasterer_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_renderer_RendererJob_Lorg_mapsforge_map_layer_renderer_CanvasRasterer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/layer/renderer/RendererJob;Lorg/mapsforge/map/layer/renderer/CanvasRasterer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_renderer_RendererJob_Lorg_mapsforge_map_layer_renderer_CanvasRasterer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_renderer_RendererJob_Lorg_mapsforge_map_layer_renderer_CanvasRasterer_, __args);
		}

		/// <summary>
		/// The delegate is built once and cached; the Register attribute on
		/// AddToCurrentDrawingLayer names this getter.
		/// </summary>
		static Delegate cb_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_;
		#pragma warning disable 0169
		static Delegate GetAddToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_Handler ()
		{
			if (cb_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_ == null)
				cb_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_);
			return cb_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_;
		}

		/// <summary>
		/// The int passes through unchanged, and the shape handle is wrapped without taking
		/// ownership. The managed method then runs, which may be a subclass override.
		/// </summary>
		static void n_AddToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Rendertheme.RenderContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.ShapePaintContainer p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.ShapePaintContainer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddToCurrentDrawingLayer (p0, p1);
		}
		#pragma warning restore 0169

		static IntPtr id_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_;
		[Register ("addToCurrentDrawingLayer", "(ILorg/mapsforge/map/layer/renderer/ShapePaintContainer;)V", "GetAddToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_Handler")]
		public virtual unsafe void AddToCurrentDrawingLayer (int p0, global::Org.Mapsforge.Map.Layer.Renderer.ShapePaintContainer p1)
		{
			if (id_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_ == IntPtr.Zero)
				id_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_ = JNIEnv.GetMethodID (class_ref, "addToCurrentDrawingLayer", "(ILorg/mapsforge/map/layer/renderer/ShapePaintContainer;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Dispatch rule shared by all four methods. For RenderContext itself the call is a
			// normal virtual call. For a subclass it is a non-virtual call on ThresholdClass, so a
			// base call from an override runs the Java code instead of looping back into the
			// override through Java dispatch. In the subclass branch the method ID is looked up on
			// every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addToCurrentDrawingLayer_ILorg_mapsforge_map_layer_renderer_ShapePaintContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToCurrentDrawingLayer", "(ILorg/mapsforge/map/layer/renderer/ShapePaintContainer;)V"), __args);
		}

		static Delegate cb_destroy;
		#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Finds the managed peer without owning the handle and runs its Destroy, which may be a
		/// subclass override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.RenderContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
		#pragma warning restore 0169

		static IntPtr id_destroy;
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

			// Uses the same dispatch rule as AddToCurrentDrawingLayer, with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate cb_otherTile_Lorg_mapsforge_core_model_Tile_;
		#pragma warning disable 0169
		static Delegate GetOtherTile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_otherTile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_otherTile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OtherTile_Lorg_mapsforge_core_model_Tile_);
			return cb_otherTile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// The tile handle is wrapped without taking ownership, and the resulting job goes back to
		/// Java as a new local reference from ToLocalJniHandle.
		/// </summary>
		static IntPtr n_OtherTile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Rendertheme.RenderContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OtherTile (p0));
		}
		#pragma warning restore 0169

		static IntPtr id_otherTile_Lorg_mapsforge_core_model_Tile_;
		[Register ("otherTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/renderer/RendererJob;", "GetOtherTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Renderer.RendererJob OtherTile (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_otherTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_otherTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "otherTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/renderer/RendererJob;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Either branch hands the returned local reference to the wrapper through
			// TransferLocalRef.
			global::Org.Mapsforge.Map.Layer.Renderer.RendererJob __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (JNIEnv.CallObjectMethod  (Handle, id_otherTile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "otherTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/renderer/RendererJob;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setDrawingLayers_B;
		#pragma warning disable 0169
		static Delegate GetSetDrawingLayers_BHandler ()
		{
			if (cb_setDrawingLayers_B == null)
				cb_setDrawingLayers_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetDrawingLayers_B);
			return cb_setDrawingLayers_B;
		}

		/// <summary>
		/// Java's byte arrives as sbyte because both are signed 8-bit values, ranging from -128 to
		/// 127.
		/// </summary>
		static void n_SetDrawingLayers_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.Rendertheme.RenderContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawingLayers (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setDrawingLayers_B;
		[Register ("setDrawingLayers", "(B)V", "GetSetDrawingLayers_BHandler")]
		public virtual unsafe void SetDrawingLayers (sbyte p0)
		{
			if (id_setDrawingLayers_B == IntPtr.Zero)
				id_setDrawingLayers_B = JNIEnv.GetMethodID (class_ref, "setDrawingLayers", "(B)V");

			// The single JValue carries the sbyte as the one Java byte argument that the (B)V
			// signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDrawingLayers_B, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawingLayers", "(B)V"), __args);
		}

	}
}
