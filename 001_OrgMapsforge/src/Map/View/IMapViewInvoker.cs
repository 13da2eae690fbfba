/*
 * Wraps a Java object of class org/mapsforge/map/view/MapView so managed code can use it through
 * the IMapView interface. Calls from managed code go through the instance members: each one finds
 * its JNI method ID on first use, invokes it with JNIEnv, and turns any returned object handle
 * into a managed peer. Calls from Java go the other way: the static n_ methods resolve the managed
 * object behind the Java handle and call the same interface member on it, and the Get…Handler
 * methods build those delegates once and share them. Every lookup depends on class_ref, a global
 * class reference created in the constructor and released in Dispose, so it must exist before any
 * member is used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Mapsforge.Map.View {
	/// <summary>
	/// Binds this type to the Java class name used by every method lookup below;
	/// DoNotGenerateAcw=true tells the Android build not to produce a Java callable wrapper class
	/// for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/view/MapView", DoNotGenerateAcw=true)]
	internal class IMapViewInvoker : global::Java.Lang.Object, global::Org.Mapsforge.Map.View.IMapView {

		/// <summary>
		/// Global class reference found once when the type is first initialized; only Validate uses
		/// it, to check that an incoming handle really refers to a MapView instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/view/MapView");

		/// <summary>
		/// Global reference to the runtime class of this particular Java object, which may be a
		/// subclass of MapView; every GetMethodID call below resolves against it, and it stays
		/// IntPtr.Zero only before construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the runtime class captured in the constructor to the Java.Lang.Object base, rather
		/// than the static MapView class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base class as the managed type paired with
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IMapViewInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle; the transfer flag decides whether the peer
		/// takes over the reference, e.g. TransferLocalRef means the caller must not delete that
		/// handle itself.
		/// </summary>
		public static global::Org.Mapsforge.Map.View.IMapView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle to any other Java class fails with
		/// InvalidCastException before the base class wraps it; the message names the handle's
		/// actual class. A matching handle comes back unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.view.MapView"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: the field is zeroed afterwards, so a
		/// second Dispose skips the delete. The base Dispose then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, Validate has already accepted the handle and the base class
		/// owns it according to transfer.
		/// </summary>
		public IMapViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns only a local reference, which JNI frees when the current
			// native frame returns, so it cannot be kept in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class reference to a global one so that later method lookups on this
			// instance, possibly on other threads, still have a valid class.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed after promotion; deleting it keeps the JNI
			// local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The callback delegate is static and shared by all instances, while the method ID below
		/// is cached per instance because it depends on that instance's class_ref.
		/// </summary>
		static Delegate cb_getBoundingBox;
		IntPtr id_getBoundingBox;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed callback delegate on the first call only;
		/// JNINativeWrapper.CreateDelegate wraps n_GetBoundingBox so managed exceptions are handled
		/// at the JNI boundary. Later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		/// <summary>
		/// Uses DoNotTransfer because the Java caller still owns native__this; the resulting
		/// BoundingBox is returned to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BoundingBox);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the box by calling Java getBoundingBox with no arguments; the method ID is looked
		/// up on the first read only.
		/// </summary>
		public global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox {
			get {
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;");
				// CallObjectMethod yields a local reference, and TransferLocalRef gives it to the
				// new managed wrapper so it is released with that wrapper rather than leaked.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same shared-delegate and per-instance-ID pairing as the bounding box members, here for
		/// getDimension.
		/// </summary>
		static Delegate cb_getDimension;
		IntPtr id_getDimension;
#pragma warning disable 0169
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimension);
			return cb_getDimension;
		}

		/// <summary>
		/// Resolves the managed object behind the Java handle and returns its Dimension to Java as
		/// a local handle.
		/// </summary>
		static IntPtr n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dimension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getDimension, whose signature returns org.mapsforge.core.model.Dimension, and
		/// wraps the returned local reference.
		/// </summary>
		public global::Org.Mapsforge.Core.Model.Dimension Dimension {
			get {
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()Lorg/mapsforge/core/model/Dimension;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDimension), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID cache for the frame rate counter accessor.
		/// </summary>
		static Delegate cb_getFpsCounter;
		IntPtr id_getFpsCounter;
#pragma warning disable 0169
		static Delegate GetGetFpsCounterHandler ()
		{
			if (cb_getFpsCounter == null)
				cb_getFpsCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFpsCounter);
			return cb_getFpsCounter;
		}

		static IntPtr n_GetFpsCounter (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java getFpsCounter call to the managed Dimension-style property
			// FpsCounter and hands its handle back as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FpsCounter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the object returned by Java getFpsCounter; the ID lookup happens once per
		/// instance.
		/// </summary>
		public global::Org.Mapsforge.Map.View.FpsCounter FpsCounter {
			get {
				if (id_getFpsCounter == IntPtr.Zero)
					id_getFpsCounter = JNIEnv.GetMethodID (class_ref, "getFpsCounter", "()Lorg/mapsforge/map/view/FpsCounter;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FpsCounter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFpsCounter), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID cache for getFrameBuffer.
		/// </summary>
		static Delegate cb_getFrameBuffer;
		IntPtr id_getFrameBuffer;
#pragma warning disable 0169
		static Delegate GetGetFrameBufferHandler ()
		{
			if (cb_getFrameBuffer == null)
				cb_getFrameBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrameBuffer);
			return cb_getFrameBuffer;
		}

		static IntPtr n_GetFrameBuffer (IntPtr jnienv, IntPtr native__this)
		{
			// The managed FrameBuffer result becomes a local JNI handle that the Java side
			// receives as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FrameBuffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes getFrameBuffer and takes ownership of the returned local reference through
		/// TransferLocalRef.
		/// </summary>
		public global::Org.Mapsforge.Map.View.FrameBuffer FrameBuffer {
			get {
				if (id_getFrameBuffer == IntPtr.Zero)
					id_getFrameBuffer = JNIEnv.GetMethodID (class_ref, "getFrameBuffer", "()Lorg/mapsforge/map/view/FrameBuffer;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFrameBuffer), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The height callback returns a plain int, so its delegate type ends in int instead of
		/// IntPtr.
		/// </summary>
		static Delegate cb_getHeight;
		IntPtr id_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// No handle conversion is needed on return because a Java int maps directly to a C# int.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "()I" means no arguments and an int result, read with CallIntMethod and
		/// returned as is.
		/// </summary>
		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
			}
		}

		/// <summary>
		/// Delegate and method ID cache for getLayerManager.
		/// </summary>
		static Delegate cb_getLayerManager;
		IntPtr id_getLayerManager;
#pragma warning disable 0169
		static Delegate GetGetLayerManagerHandler ()
		{
			if (cb_getLayerManager == null)
				cb_getLayerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayerManager);
			return cb_getLayerManager;
		}

		static IntPtr n_GetLayerManager (IntPtr jnienv, IntPtr native__this)
		{
			// Passes the managed LayerManager back to Java as a local handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayerManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the LayerManager returned by Java; each read calls Java again and may return a new
		/// managed wrapper around the same Java object.
		/// </summary>
		public global::Org.Mapsforge.Map.Layer.LayerManager LayerManager {
			get {
				if (id_getLayerManager == IntPtr.Zero)
					id_getLayerManager = JNIEnv.GetMethodID (class_ref, "getLayerManager", "()Lorg/mapsforge/map/layer/LayerManager;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.LayerManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLayerManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The scale bar property is the only one here with both a getter and a setter, so it keeps
		/// two method IDs on each instance.
		/// </summary>
		static Delegate cb_getMapScaleBar;
		IntPtr id_getMapScaleBar;
		IntPtr id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_;
#pragma warning disable 0169
		static Delegate GetGetMapScaleBarHandler ()
		{
			if (cb_getMapScaleBar == null)
				cb_getMapScaleBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapScaleBar);
			return cb_getMapScaleBar;
		}

		/// <summary>
		/// Forwards a Java getMapScaleBar call to the managed getter.
		/// </summary>
		static IntPtr n_GetMapScaleBar (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MapScaleBar);
		}

		/// <summary>
		/// Separate static delegate for the setter direction; its Action type takes the
		/// environment, this handle and the argument handle.
		/// </summary>
		static Delegate cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_;
		static Delegate GetSetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_Handler ()
		{
			if (cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ == null)
				cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_);
			return cb_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_;
		}

		static void n_SetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller, so both lookups use DoNotTransfer
			// and take no ownership.
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the interface property, which for this invoker type sends the value
			// back to Java setMapScaleBar.
			__this.MapScaleBar = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The type is unsafe because the setter builds its JNI argument array on the stack.
		/// </summary>
		public unsafe global::Org.Mapsforge.Map.Scalebar.MapScaleBar MapScaleBar {
			get {
				if (id_getMapScaleBar == IntPtr.Zero)
					id_getMapScaleBar = JNIEnv.GetMethodID (class_ref, "getMapScaleBar", "()Lorg/mapsforge/map/scalebar/MapScaleBar;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMapScaleBar), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Looks up setMapScaleBar, which takes one MapScaleBar and returns void, the first
				// time the setter runs.
				if (id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ == IntPtr.Zero)
					id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_ = JNIEnv.GetMethodID (class_ref, "setMapScaleBar", "(Lorg/mapsforge/map/scalebar/MapScaleBar;)V");
				// One stack slot holds the single argument; it lives only for this call, which is
				// all CallVoidMethod needs.
				JValue* __args = stackalloc JValue [1];
				// JValue wraps the scale bar's JNI handle; a null value is passed to Java as null.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_, __args);
			}
		}
		/// <summary>
		/// Delegate and method ID cache for getMapViewProjection.
		/// </summary>
		static Delegate cb_getMapViewProjection;
		IntPtr id_getMapViewProjection;
#pragma warning disable 0169
		static Delegate GetGetMapViewProjectionHandler ()
		{
			if (cb_getMapViewProjection == null)
				cb_getMapViewProjection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapViewProjection);
			return cb_getMapViewProjection;
		}

		static IntPtr n_GetMapViewProjection (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed projection object to Java as a local handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MapViewProjection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the MapViewProjection returned by Java getMapViewProjection.
		/// </summary>
		public global::Org.Mapsforge.Map.Util.MapViewProjection MapViewProjection {
			get {
				if (id_getMapViewProjection == IntPtr.Zero)
					id_getMapViewProjection = JNIEnv.GetMethodID (class_ref, "getMapViewProjection", "()Lorg/mapsforge/map/util/MapViewProjection;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMapViewProjection), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID cache for getModel.
		/// </summary>
		static Delegate cb_getModel;
		IntPtr id_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the managed Model back to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Model);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getModel and wraps the org.mapsforge.map.model.Model result.
		/// </summary>
		public global::Org.Mapsforge.Map.Model.Model Model {
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Lorg/mapsforge/map/model/Model;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Model> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID cache for getWidth, mirroring the height members.
		/// </summary>
		static Delegate cb_getWidth;
		IntPtr id_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the int straight through, as n_GetHeight does.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java int width with CallIntMethod after a one-time "()I" lookup.
		/// </summary>
		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
			}
		}

		/// <summary>
		/// Delegate and method ID cache for addLayer, which takes one Layer argument.
		/// </summary>
		static Delegate cb_addLayer_Lorg_mapsforge_map_layer_Layer_;
		IntPtr id_addLayer_Lorg_mapsforge_map_layer_Layer_;
#pragma warning disable 0169
		static Delegate GetAddLayer_Lorg_mapsforge_map_layer_Layer_Handler ()
		{
			if (cb_addLayer_Lorg_mapsforge_map_layer_Layer_ == null)
				cb_addLayer_Lorg_mapsforge_map_layer_Layer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLayer_Lorg_mapsforge_map_layer_Layer_);
			return cb_addLayer_Lorg_mapsforge_map_layer_Layer_;
		}

		/// <summary>
		/// Resolves both the target object and the Layer argument from borrowed handles, then calls
		/// the managed AddLayer.
		/// </summary>
		static void n_AddLayer_Lorg_mapsforge_map_layer_Layer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Layer p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Layer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLayer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the layer's handle to Java addLayer in a one-slot stack array; nothing is
		/// returned.
		/// </summary>
		public unsafe void AddLayer (global::Org.Mapsforge.Map.Layer.Layer p0)
		{
			if (id_addLayer_Lorg_mapsforge_map_layer_Layer_ == IntPtr.Zero)
				id_addLayer_Lorg_mapsforge_map_layer_Layer_ = JNIEnv.GetMethodID (class_ref, "addLayer", "(Lorg/mapsforge/map/layer/Layer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addLayer_Lorg_mapsforge_map_layer_Layer_, __args);
		}

		/// <summary>
		/// Delegate and method ID cache for destroy, which takes no arguments.
		/// </summary>
		static Delegate cb_destroy;
		IntPtr id_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Resolves the managed object from the Java handle and calls Destroy on it.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// With no arguments, CallVoidMethod is used without an argument array.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		/// <summary>
		/// Delegate and method ID cache for destroyAll.
		/// </summary>
		static Delegate cb_destroyAll;
		IntPtr id_destroyAll;
#pragma warning disable 0169
		static Delegate GetDestroyAllHandler ()
		{
			if (cb_destroyAll == null)
				cb_destroyAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAll);
			return cb_destroyAll;
		}

		/// <summary>
		/// Forwards a Java destroyAll call to the managed DestroyAll.
		/// </summary>
		static void n_DestroyAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java destroyAll on the wrapped object once its method ID has been found.
		/// </summary>
		public void DestroyAll ()
		{
			if (id_destroyAll == IntPtr.Zero)
				id_destroyAll = JNIEnv.GetMethodID (class_ref, "destroyAll", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_destroyAll);
		}

		/// <summary>
		/// Delegate and method ID cache for repaint.
		/// </summary>
		static Delegate cb_repaint;
		IntPtr id_repaint;
#pragma warning disable 0169
		static Delegate GetRepaintHandler ()
		{
			if (cb_repaint == null)
				cb_repaint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Repaint);
			return cb_repaint;
		}

		/// <summary>
		/// Forwards a Java repaint call to the managed Repaint.
		/// </summary>
		static void n_Repaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Repaint ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java repaint with no arguments.
		/// </summary>
		public void Repaint ()
		{
			if (id_repaint == IntPtr.Zero)
				id_repaint = JNIEnv.GetMethodID (class_ref, "repaint", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_repaint);
		}

		/// <summary>
		/// Delegate and method ID cache for setCenter, which takes a LatLong.
		/// </summary>
		static Delegate cb_setCenter_Lorg_mapsforge_core_model_LatLong_;
		IntPtr id_setCenter_Lorg_mapsforge_core_model_LatLong_;
#pragma warning disable 0169
		static Delegate GetSetCenter_Lorg_mapsforge_core_model_LatLong_Handler ()
		{
			if (cb_setCenter_Lorg_mapsforge_core_model_LatLong_ == null)
				cb_setCenter_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCenter_Lorg_mapsforge_core_model_LatLong_);
			return cb_setCenter_Lorg_mapsforge_core_model_LatLong_;
		}

		/// <summary>
		/// The LatLong handle is borrowed from Java, so the managed wrapper is created with
		/// DoNotTransfer before SetCenter is called.
		/// </summary>
		static void n_SetCenter_Lorg_mapsforge_core_model_LatLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.LatLong p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCenter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the LatLong's handle to Java setCenter through a one-slot stack array.
		/// </summary>
		public unsafe void SetCenter (global::Org.Mapsforge.Core.Model.LatLong p0)
		{
			if (id_setCenter_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
				id_setCenter_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "setCenter", "(Lorg/mapsforge/core/model/LatLong;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCenter_Lorg_mapsforge_core_model_LatLong_, __args);
		}

		/// <summary>
		/// The _B suffix matches the Java signature "(B)V": one Java byte argument, which maps to
		/// C# sbyte.
		/// </summary>
		static Delegate cb_setZoomLevel_B;
		IntPtr id_setZoomLevel_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevel_BHandler ()
		{
			if (cb_setZoomLevel_B == null)
				cb_setZoomLevel_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevel_B);
			return cb_setZoomLevel_B;
		}

		/// <summary>
		/// The byte arrives as an sbyte value, so no handle lookup is needed for the argument.
		/// </summary>
		static void n_SetZoomLevel_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Accepts values from -128 to 127; for example 14 is stored in the JValue as the byte 14
		/// and passed to Java setZoomLevel unchanged, and any range checks are left to the Java
		/// side.
		/// </summary>
		public unsafe void SetZoomLevel (sbyte p0)
		{
			if (id_setZoomLevel_B == IntPtr.Zero)
				id_setZoomLevel_B = JNIEnv.GetMethodID (class_ref, "setZoomLevel", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setZoomLevel_B, __args);
		}

		/// <summary>
		/// Delegate and method ID cache for setZoomLevelMax, again with a single byte argument.
		/// </summary>
		static Delegate cb_setZoomLevelMax_B;
		IntPtr id_setZoomLevelMax_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMax_BHandler ()
		{
			if (cb_setZoomLevelMax_B == null)
				cb_setZoomLevelMax_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMax_B);
			return cb_setZoomLevelMax_B;
		}

		/// <summary>
		/// Forwards the sbyte from Java unchanged to the managed SetZoomLevelMax.
		/// </summary>
		static void n_SetZoomLevelMax_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevelMax (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the maximum zoom level as a Java byte through the "(B)V" signature.
		/// </summary>
		public unsafe void SetZoomLevelMax (sbyte p0)
		{
			if (id_setZoomLevelMax_B == IntPtr.Zero)
				id_setZoomLevelMax_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMax", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setZoomLevelMax_B, __args);
		}

		/// <summary>
		/// Delegate and method ID cache for setZoomLevelMin.
		/// </summary>
		static Delegate cb_setZoomLevelMin_B;
		IntPtr id_setZoomLevelMin_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMin_BHandler ()
		{
			if (cb_setZoomLevelMin_B == null)
				cb_setZoomLevelMin_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMin_B);
			return cb_setZoomLevelMin_B;
		}

		/// <summary>
		/// Forwards the sbyte from Java unchanged to the managed SetZoomLevelMin.
		/// </summary>
		static void n_SetZoomLevelMin_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.View.IMapView __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.IMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomLevelMin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the minimum zoom level as a Java byte; like SetZoomLevelMax, it only forwards the
		/// value and does not compare it with the other bound.
		/// </summary>
		public unsafe void SetZoomLevelMin (sbyte p0)
		{
			if (id_setZoomLevelMin_B == IntPtr.Zero)
				id_setZoomLevelMin_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMin", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setZoomLevelMin_B, __args);
		}

	}
}
