/*
 * Binds the Java MapView, an Android ViewGroup, to a managed peer. Managed code can create the
 * view from a Context and read its bounding box, dimension, frame counter, frame buffer, layer
 * manager, projection and model. It can also get or set the scale bar, add layers, repaint,
 * destroy, set the centre and set the zoom level and its limits. Each method and property caches
 * its JNI method ID, then calls Java virtually for an exact MapView or nonvirtually against this
 * class for a managed subclass. Static n_ callbacks, reached through lazily created delegates
 * named in the Register attributes, carry Java calls on a managed subclass back to its overrides.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Android.View {

	[global::Android.Runtime.Register ("org/mapsforge/map/android/view/MapView", DoNotGenerateAcw=true)]
	public partial class MapView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Cached handle of the Java MapView class, filled by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/android/view/MapView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name MapView, so every member can tell an exact MapView
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapView); }
		}

		/// <summary>
		/// Wraps an existing Java MapView; the runtime uses it when a reference arrives from Java,
		/// and transfer decides who owns that reference.
		/// </summary>
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java MapView(Context) constructor, looked up the first time an exact
		/// MapView is built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// IntPtr.Zero goes to the base, so no Java object is made there; this constructor then
		/// creates the single Java instance itself.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Context constructor, shared by both creation paths below.
			const string __id = "(Landroid/content/Context;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java type instantiated, so creation goes through
			// GetType() and the subclass's generated Java class rather than through the MapView
			// constructor ID.
			if (GetType () != typeof (MapView)) {
				// StartCreateInstance allocates the Java object and returns a local reference;
				// TransferLocalRef hands it to this peer, and FinishCreateInstance then runs the
				// Java constructor with the Context.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			// Exact MapView: allocate with the cached constructor ID, take ownership of the local
			// reference, then run the constructor with the Context argument.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate for getBoundingBox callbacks, created on the first GetGetBoundingBoxHandler
		/// call.
		/// </summary>
		static Delegate cb_getBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// BoundingBox, and that reference goes back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		static IntPtr id_getBoundingBox;
		/// <summary>
		/// Each read calls Java again; the result is not cached on the managed side.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox {
			[Register ("getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetGetBoundingBoxHandler")]
			get {
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;");
				// TransferLocalRef lets the returned wrapper own the local reference from
				// CallObjectMethod, so no separate delete is needed. The nonvirtual branch serves
				// managed subclasses, so the call does not dispatch back into an override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod (Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDimension;
#pragma warning disable 0169
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimension);
			return cb_getDimension;
		}

		/// <summary>
		/// Returns a new local reference to the managed Dimension's Java object for a Java caller.
		/// </summary>
		static IntPtr n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dimension);
		}
#pragma warning restore 0169

		static IntPtr id_getDimension;
		/// <summary>
		/// Returns the Java Dimension wrapped as the member-less Dimension peer; dispatch and
		/// reference ownership work as in BoundingBox.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.Dimension Dimension {
			[Register ("getDimension", "()Lorg/mapsforge/core/model/Dimension;", "GetGetDimensionHandler")]
			get {
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()Lorg/mapsforge/core/model/Dimension;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallObjectMethod (Handle, id_getDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimension", "()Lorg/mapsforge/core/model/Dimension;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFpsCounter;
#pragma warning disable 0169
		static Delegate GetGetFpsCounterHandler ()
		{
			if (cb_getFpsCounter == null)
				cb_getFpsCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFpsCounter);
			return cb_getFpsCounter;
		}

		/// <summary>
		/// Java reading getFpsCounter from a managed subclass receives the override's FpsCounter as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetFpsCounter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FpsCounter);
		}
#pragma warning restore 0169

		static IntPtr id_getFpsCounter;
		/// <summary>
		/// Wraps whatever FpsCounter object the Java view returns; each read makes a new call.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Map.View.FpsCounter FpsCounter {
			[Register ("getFpsCounter", "()Lorg/mapsforge/map/view/FpsCounter;", "GetGetFpsCounterHandler")]
			get {
				if (id_getFpsCounter == IntPtr.Zero)
					id_getFpsCounter = JNIEnv.GetMethodID (class_ref, "getFpsCounter", "()Lorg/mapsforge/map/view/FpsCounter;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FpsCounter> (JNIEnv.CallObjectMethod (Handle, id_getFpsCounter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FpsCounter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFpsCounter", "()Lorg/mapsforge/map/view/FpsCounter;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFrameBuffer;
#pragma warning disable 0169
		static Delegate GetGetFrameBufferHandler ()
		{
			if (cb_getFrameBuffer == null)
				cb_getFrameBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrameBuffer);
			return cb_getFrameBuffer;
		}

		static IntPtr n_GetFrameBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FrameBuffer);
		}
#pragma warning restore 0169

		static IntPtr id_getFrameBuffer;
		/// <summary>
		/// Same object-returning pattern for getFrameBuffer; the method ID is cached after first
		/// use, but the nonvirtual branch looks it up again on every call.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Map.View.FrameBuffer FrameBuffer {
			[Register ("getFrameBuffer", "()Lorg/mapsforge/map/view/FrameBuffer;", "GetGetFrameBufferHandler")]
			get {
				if (id_getFrameBuffer == IntPtr.Zero)
					id_getFrameBuffer = JNIEnv.GetMethodID (class_ref, "getFrameBuffer", "()Lorg/mapsforge/map/view/FrameBuffer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (JNIEnv.CallObjectMethod (Handle, id_getFrameBuffer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameBuffer", "()Lorg/mapsforge/map/view/FrameBuffer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLayerManager;
#pragma warning disable 0169
		static Delegate GetGetLayerManagerHandler ()
		{
			if (cb_getLayerManager == null)
				cb_getLayerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayerManager);
			return cb_getLayerManager;
		}

		/// <summary>
		/// Java reading getLayerManager from a managed subclass gets the managed override's result
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetLayerManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LayerManager);
		}
#pragma warning restore 0169

		static IntPtr id_getLayerManager;
		/// <summary>
		/// Returns the view's LayerManager through the same lookup, dispatch and TransferLocalRef
		/// wrapping as the other getters.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Map.Layer.LayerManager LayerManager {
			[Register ("getLayerManager", "()Lorg/mapsforge/map/layer/LayerManager;", "GetGetLayerManagerHandler")]
			get {
				if (id_getLayerManager == IntPtr.Zero)
					id_getLayerManager = JNIEnv.GetMethodID (class_ref, "getLayerManager", "()Lorg/mapsforge/map/layer/LayerManager;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.LayerManager> (JNIEnv.CallObjectMethod (Handle, id_getLayerManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.LayerManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayerManager", "()Lorg/mapsforge/map/layer/LayerManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMapScaleBar;
#pragma warning disable 0169
		static Delegate GetGetMapScaleBarHandler ()
		{
			if (cb_getMapScaleBar == null)
				cb_getMapScaleBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapScaleBar);
			return cb_getMapScaleBar;
		}

		static IntPtr n_GetMapScaleBar (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapScaleBar);
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java setMapScaleBar call on a managed subclass lands in n_SetMapScaleBar, which wraps
		/// the argument before it assigns the managed property.
		/// </summary>
		static Delegate cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_;
#pragma warning disable 0169
		static Delegate GetSetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_Handler ()
		{
			if (cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ == null)
				cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_);
			return cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_;
		}

		static void n_SetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the scale bar reference belongs to the Java caller and the
			// wrapper must not release it.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapScaleBar = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter have separate cached IDs, each filled on its first use.
		/// </summary>
		static IntPtr id_getMapScaleBar;
		static IntPtr id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_;
		public virtual unsafe global::Org.Mapsforge.Map.Scalebar.MapScaleBar MapScaleBar {
			[Register ("getMapScaleBar", "()Lorg/mapsforge/map/scalebar/MapScaleBar;", "GetGetMapScaleBarHandler")]
			get {
				if (id_getMapScaleBar == IntPtr.Zero)
					id_getMapScaleBar = JNIEnv.GetMethodID (class_ref, "getMapScaleBar", "()Lorg/mapsforge/map/scalebar/MapScaleBar;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (JNIEnv.CallObjectMethod (Handle, id_getMapScaleBar), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapScaleBar", "()Lorg/mapsforge/map/scalebar/MapScaleBar;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapScaleBar", "(Lorg/mapsforge/map/scalebar/MapScaleBar;)V", "GetSetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_Handler")]
			set {
				if (id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ == IntPtr.Zero)
					id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ = JNIEnv.GetMethodID (class_ref, "setMapScaleBar", "(Lorg/mapsforge/map/scalebar/MapScaleBar;)V");
				// The scale bar is placed in slot 0 of a one-element JValue array, matching
				// signature (Lorg/mapsforge/map/scalebar/MapScaleBar;)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapScaleBar", "(Lorg/mapsforge/map/scalebar/MapScaleBar;)V"), __args);
			}
		}

		static Delegate cb_getMapViewProjection;
#pragma warning disable 0169
		static Delegate GetGetMapViewProjectionHandler ()
		{
			if (cb_getMapViewProjection == null)
				cb_getMapViewProjection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapViewProjection);
			return cb_getMapViewProjection;
		}

		static IntPtr n_GetMapViewProjection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapViewProjection);
		}
#pragma warning restore 0169

		static IntPtr id_getMapViewProjection;
		/// <summary>
		/// Returns the Java projection object for the view, wrapped so that the wrapper owns the
		/// local reference.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Map.Util.MapViewProjection MapViewProjection {
			[Register ("getMapViewProjection", "()Lorg/mapsforge/map/util/MapViewProjection;", "GetGetMapViewProjectionHandler")]
			get {
				if (id_getMapViewProjection == IntPtr.Zero)
					id_getMapViewProjection = JNIEnv.GetMethodID (class_ref, "getMapViewProjection", "()Lorg/mapsforge/map/util/MapViewProjection;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (JNIEnv.CallObjectMethod (Handle, id_getMapViewProjection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapViewProjection", "()Lorg/mapsforge/map/util/MapViewProjection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Model);
		}
#pragma warning restore 0169

		static IntPtr id_getModel;
		/// <summary>
		/// Wraps the Java Model the view reports; like the other getters, it queries Java on each
		/// access.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Map.Model.Model Model {
			[Register ("getModel", "()Lorg/mapsforge/map/model/Model;", "GetGetModelHandler")]
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Lorg/mapsforge/map/model/Model;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Model> (JNIEnv.CallObjectMethod (Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Model> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModel", "()Lorg/mapsforge/map/model/Model;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addLayer_Lorg_mapsforge_map_layer_Layer_;
#pragma warning disable 0169
		static Delegate GetAddLayer_Lorg_mapsforge_map_layer_Layer_Handler ()
		{
			if (cb_addLayer_Lorg_mapsforge_map_layer_Layer_ == null)
				cb_addLayer_Lorg_mapsforge_map_layer_Layer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLayer_Lorg_mapsforge_map_layer_Layer_);
			return cb_addLayer_Lorg_mapsforge_map_layer_Layer_;
		}

		static void n_AddLayer_Lorg_mapsforge_map_layer_Layer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java layer argument without taking its reference, then calls the managed
			// AddLayer so a subclass override sees the call.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Layer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLayer (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addLayer_Lorg_mapsforge_map_layer_Layer_;
		/// <summary>
		/// Passes the layer to Java addLayer as a JNI handle in a one-slot argument array.
		/// </summary>
		[Register ("addLayer", "(Lorg/mapsforge/map/layer/Layer;)V", "GetAddLayer_Lorg_mapsforge_map_layer_Layer_Handler")]
		public virtual unsafe void AddLayer (global::Org.Mapsforge.Map.Layer.Layer p0)
		{
			if (id_addLayer_Lorg_mapsforge_map_layer_Layer_ == IntPtr.Zero)
				id_addLayer_Lorg_mapsforge_map_layer_Layer_ = JNIEnv.GetMethodID (class_ref, "addLayer", "(Lorg/mapsforge/map/layer/Layer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addLayer_Lorg_mapsforge_map_layer_Layer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLayer", "(Lorg/mapsforge/map/layer/Layer;)V"), __args);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java destroy call on a managed subclass reaches the managed Destroy through this
			// callback.
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		/// <summary>
		/// Calls Java destroy; this method does not dispose the managed peer.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate cb_destroyAll;
#pragma warning disable 0169
		static Delegate GetDestroyAllHandler ()
		{
			if (cb_destroyAll == null)
				cb_destroyAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAll);
			return cb_destroyAll;
		}

		static void n_DestroyAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAll ();
		}
#pragma warning restore 0169

		static IntPtr id_destroyAll;
		/// <summary>
		/// Calls Java destroyAll, which is a separate Java method from destroy; the binding
		/// forwards it with no arguments.
		/// </summary>
		[Register ("destroyAll", "()V", "GetDestroyAllHandler")]
		public virtual unsafe void DestroyAll ()
		{
			if (id_destroyAll == IntPtr.Zero)
				id_destroyAll = JNIEnv.GetMethodID (class_ref, "destroyAll", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroyAll);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyAll", "()V"));
		}

		/// <summary>
		/// Delegate for repaint callbacks, made on first request and kept in this static field.
		/// </summary>
		static Delegate cb_repaint;
#pragma warning disable 0169
		static Delegate GetRepaintHandler ()
		{
			if (cb_repaint == null)
				cb_repaint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Repaint);
			return cb_repaint;
		}

		static void n_Repaint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Repaint ();
		}
#pragma warning restore 0169

		static IntPtr id_repaint;
		/// <summary>
		/// Asks the Java view to repaint; signature ()V takes and returns nothing, so no argument
		/// array is built.
		/// </summary>
		[Register ("repaint", "()V", "GetRepaintHandler")]
		public virtual unsafe void Repaint ()
		{
			if (id_repaint == IntPtr.Zero)
				id_repaint = JNIEnv.GetMethodID (class_ref, "repaint", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_repaint);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repaint", "()V"));
		}

		static Delegate cb_setCenter_Lorg_mapsforge_core_model_LatLong_;
#pragma warning disable 0169
		static Delegate GetSetCenter_Lorg_mapsforge_core_model_LatLong_Handler ()
		{
			if (cb_setCenter_Lorg_mapsforge_core_model_LatLong_ == null)
				cb_setCenter_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCenter_Lorg_mapsforge_core_model_LatLong_);
			return cb_setCenter_Lorg_mapsforge_core_model_LatLong_;
		}

		static void n_SetCenter_Lorg_mapsforge_core_model_LatLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LatLong argument is wrapped with DoNotTransfer because the Java caller keeps
			// ownership of it.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCenter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCenter_Lorg_mapsforge_core_model_LatLong_;
		/// <summary>
		/// Sends the LatLong peer to Java setCenter; LatLong has no public constructor here, so the
		/// value is one that was first obtained from Java.
		/// </summary>
		[Register ("setCenter", "(Lorg/mapsforge/core/model/LatLong;)V", "GetSetCenter_Lorg_mapsforge_core_model_LatLong_Handler")]
		public virtual unsafe void SetCenter (global::Org.Mapsforge.Core.Model.LatLong p0)
		{
			if (id_setCenter_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
				id_setCenter_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "setCenter", "(Lorg/mapsforge/core/model/LatLong;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact MapView: virtual call. Subclass: nonvirtual call on the Java MapView, so its
			// setCenter runs rather than a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCenter_Lorg_mapsforge_core_model_LatLong_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCenter", "(Lorg/mapsforge/core/model/LatLong;)V"), __args);
		}

		/// <summary>
		/// The delegate is an Action over sbyte because the Java parameter is a byte (signature B).
		/// </summary>
		static Delegate cb_setZoomLevel_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevel_BHandler ()
		{
			if (cb_setZoomLevel_B == null)
				cb_setZoomLevel_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevel_B);
			return cb_setZoomLevel_B;
		}

		/// <summary>
		/// The Java byte arrives as an sbyte and is forwarded unchanged, so a level of 16 stays 16.
		/// </summary>
		static void n_SetZoomLevel_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevel (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomLevel_B;
		/// <summary>
		/// Java byte maps to C# sbyte, so levels are limited to -128 through 127; a zoom level of
		/// 14 goes over as the byte 14, and a value such as 200 cannot be expressed.
		/// </summary>
		[Register ("setZoomLevel", "(B)V", "GetSetZoomLevel_BHandler")]
		public virtual unsafe void SetZoomLevel (sbyte p0)
		{
			if (id_setZoomLevel_B == IntPtr.Zero)
				id_setZoomLevel_B = JNIEnv.GetMethodID (class_ref, "setZoomLevel", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setZoomLevel_B, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevel", "(B)V"), __args);
		}

		static Delegate cb_setZoomLevelMax_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMax_BHandler ()
		{
			if (cb_setZoomLevelMax_B == null)
				cb_setZoomLevelMax_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMax_B);
			return cb_setZoomLevelMax_B;
		}

		static void n_SetZoomLevelMax_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevelMax (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomLevelMax_B;
		/// <summary>
		/// Same byte mapping as SetZoomLevel; a maximum of, for example, 20 passes unchanged as
		/// sbyte 20.
		/// </summary>
		[Register ("setZoomLevelMax", "(B)V", "GetSetZoomLevelMax_BHandler")]
		public virtual unsafe void SetZoomLevelMax (sbyte p0)
		{
			if (id_setZoomLevelMax_B == IntPtr.Zero)
				id_setZoomLevelMax_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMax", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setZoomLevelMax_B, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMax", "(B)V"), __args);
		}

		static Delegate cb_setZoomLevelMin_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMin_BHandler ()
		{
			if (cb_setZoomLevelMin_B == null)
				cb_setZoomLevelMin_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMin_B);
			return cb_setZoomLevelMin_B;
		}

		static void n_SetZoomLevelMin_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.View.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevelMin (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setZoomLevelMin_B;
		/// <summary>
		/// Passes the minimum level as a Java byte; the binding does not compare it with the
		/// maximum or with the current level.
		/// </summary>
		[Register ("setZoomLevelMin", "(B)V", "GetSetZoomLevelMin_BHandler")]
		public virtual unsafe void SetZoomLevelMin (sbyte p0)
		{
			if (id_setZoomLevelMin_B == IntPtr.Zero)
				id_setZoomLevelMin_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMin", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setZoomLevelMin_B, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMin", "(B)V"), __args);
		}

	}
}
