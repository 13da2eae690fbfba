/*
 * Lets managed code call a Java object that implements the mapsforge TileCache interface through
 * JNI, and lets Java call managed implementations of the same interface. The constructor first
 * checks the handle against the interface and keeps a global reference to the object's own runtime
 * class. Each managed member looks up its Java method ID against that class on first use, caches
 * it in an instance field, and then invokes it with arguments packed into a stack-allocated JValue
 * array. The static n_ methods go the other way: they turn the Java receiver and arguments into
 * managed objects without taking ownership and forward the call. Dispose releases the class
 * reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Org.Mapsforge.Map.Layer.Queue;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;
using Java.Lang;
using Org.Mapsforge.Core.Util;

namespace Org.Mapsforge.Map.Layer.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/interface[@name='TileCache']"
	[global::Android.Runtime.Register("org/mapsforge/map/layer/cache/TileCache", DoNotGenerateAcw=true)]
	internal class ITileCacheInvoker : global::Java.Lang.Object, ITileCache {

		/// <summary>
		/// Resolved once, when the type is first used, and shared by every instance; Validate tests
		/// each incoming handle against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/layer/cache/TileCache");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface,
		/// so method IDs are resolved against the actual implementation; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this wrapper is bound to, which
		/// here is the object's own class from the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reported to the base as the managed type of this binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITileCacheInvoker); }
		}

		/// <summary>
		/// Returns a managed ITileCache for the handle, and transfer decides whether the caller's
		/// JNI reference is taken over.
		/// </summary>
		public static new ITileCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITileCache> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both the actual class and the expected interface when
		/// the handle is not a TileCache; otherwise it returns the handle unchanged so it can be
		/// passed straight to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.layer.cache.TileCache"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before the base dispose, and the field is zeroed
		/// so a second Dispose does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base initializer, so an incompatible handle is rejected before
		/// the base constructor takes the handle.
		/// </summary>
		public ITileCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame; it is promoted to a global reference so it outlives the constructor, and the
			// local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate shared by all instances, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetCapacity with JNINativeWrapper on first call and caches it, so every later
		/// request returns the same delegate.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Entry point from Java: looks up the managed ITileCache for the Java receiver with
		/// DoNotTransfer, because the reference belongs to the Java caller, and returns its
		/// Capacity.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the getCapacity method ID has not been looked up yet for this instance.
		/// </summary>
		IntPtr id_getCapacity;
		public int Capacity {
			get {
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCapacity);
			}
		}

		static Delegate cb_getCapacityFirstLevel;
#pragma warning disable 0169
		static Delegate GetGetCapacityFirstLevelHandler ()
		{
			if (cb_getCapacityFirstLevel == null)
				cb_getCapacityFirstLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacityFirstLevel);
			return cb_getCapacityFirstLevel;
		}

		static int n_GetCapacityFirstLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CapacityFirstLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCapacityFirstLevel, zero until first use.
		/// </summary>
		IntPtr id_getCapacityFirstLevel;
		public int CapacityFirstLevel {
			get {
				if (id_getCapacityFirstLevel == IntPtr.Zero)
					id_getCapacityFirstLevel = JNIEnv.GetMethodID (class_ref, "getCapacityFirstLevel", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCapacityFirstLevel);
			}
		}

		static Delegate cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// Both the receiver handle and the Job argument are wrapped without taking ownership,
		/// because these references belong to the Java caller.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		/// <summary>
		/// The signature takes one Job and returns Z, a Java boolean; the Job goes into a single
		/// JValue slot.
		/// </summary>
		public unsafe bool ContainsKey (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_containsKey_Lorg_mapsforge_map_layer_queue_Job_, __args);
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
		/// Forwards a Java destroy call to the managed implementation.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		/// <summary>
		/// Calls the Java destroy method, whose signature ()V takes no arguments and returns
		/// nothing.
		/// </summary>
		public void Destroy  ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		static Delegate cb_get_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_get_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_get_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_get_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// The managed result is handed back to Java as a new local reference made by
		/// JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Lorg_mapsforge_map_layer_queue_Job_;
		/// <summary>
		/// The Java method returns a local reference, and TransferLocalRef gives it to the managed
		/// wrapper, which then owns that reference.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap Get (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_get_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// Unwraps the receiver and Job like n_Get, calls GetImmediately, and returns the result to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImmediately (p0));
		}
#pragma warning restore 0169

		IntPtr id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		/// <summary>
		/// Uses the same marshalling as Get but binds the Java getImmediately method, which has the
		/// same argument and return types.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap GetImmediately (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_purge;
#pragma warning disable 0169
		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Forwards a Java purge call to the managed implementation.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}
#pragma warning restore 0169

		IntPtr id_purge;
		/// <summary>
		/// Calls the Java purge method with signature ()V.
		/// </summary>
		public void Purge  ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_purge);
		}

		static Delegate cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
#pragma warning disable 0169
		static Delegate GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler ()
		{
			if (cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == null)
				cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_);
			return cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership, in the order the Java signature
		/// declares them: Job first, then TileBitmap.
		/// </summary>
		static void n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		/// <summary>
		/// The JValue slots must follow the order in the signature string, Job in slot 0 and
		/// TileBitmap in slot 1; swapping them would pass each object in the other's place.
		/// </summary>
		public unsafe void Put (global::Org.Mapsforge.Map.Layer.Queue.Job p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			if (id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
		}

		static Delegate cb_setWorkingSet_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetWorkingSet_Ljava_util_Set_Handler ()
		{
			if (cb_setWorkingSet_Ljava_util_Set_ == null)
				cb_setWorkingSet_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWorkingSet_Ljava_util_Set_);
			return cb_setWorkingSet_Ljava_util_Set_;
		}

		/// <summary>
		/// The incoming java.util.Set is wrapped as a JavaSet of Job with DoNotTransfer before it
		/// is passed to the managed SetWorkingSet.
		/// </summary>
		static void n_SetWorkingSet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWorkingSet (p0);
		}
#pragma warning restore 0169

		IntPtr id_setWorkingSet_Ljava_util_Set_;
		/// <summary>
		/// Takes any ICollection of Job, but the Java method requires a java.util.Set, so
		/// JavaSet.ToLocalJniHandle first converts it into a local reference to a Java set.
		/// </summary>
		public unsafe void SetWorkingSet (global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0)
		{
			if (id_setWorkingSet_Ljava_util_Set_ == IntPtr.Zero)
				id_setWorkingSet_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWorkingSet", "(Ljava/util/Set;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.ToLocalJniHandle (p0);
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setWorkingSet_Ljava_util_Set_, __args);
			// This method created the local reference, so it releases it here, and only after the
			// call returns, because Java needs it for the whole call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		/// <summary>
		/// Unwraps the receiver and the IObserver argument without taking ownership, and reaches
		/// AddObserver through IObservableInterface with an explicit cast.
		/// </summary>
		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Org.Mapsforge.Map.Model.Common.IObservableInterface) __this).AddObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		/// <summary>
		/// Calls the Java addObserver method, which takes one Observer and returns void.
		/// </summary>
		public unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
		}

		static Delegate cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		/// <summary>
		/// Mirrors n_AddObserver, but forwards to RemoveObserver through the same interface cast.
		/// </summary>
		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.ITileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Org.Mapsforge.Map.Model.Common.IObservableInterface) __this).RemoveObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		/// <summary>
		/// Calls the Java removeObserver method with the same Observer argument signature as
		/// addObserver.
		/// </summary>
		public unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
		}

	}
}
