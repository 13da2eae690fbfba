/*
 * Wraps a Java two-level tile cache object so that .NET code can call its capacity, lookup, store,
 * purge, observer and working-set operations through JNI. Java can also call back into managed
 * overrides. Each Java method has a lazily cached method ID and a public virtual wrapper that
 * packs arguments into JValues and invokes the Java side. Each also has a static n_ callback whose
 * delegate is built on first request by the handler named in its Register attribute. The static
 * ID, class and delegate fields are shared by all instances and filled on first use. The public
 * constructor passes two ITileCache objects to the Java constructor in the order given.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/cache/TwoLevelTileCache", DoNotGenerateAcw=true)]
	public class TwoLevelTileCache : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Cache.ITileCache
	{

		/// <summary>
		/// Cached JNI class reference for the Java class, zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal	static new IntPtr class_ref {
			get {
				// FindClass receives the field by ref, so the class is looked up once and later
				// reads reuse the stored reference.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/cache/TwoLevelTileCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by every wrapper's else branch as the class for nonvirtual calls, so a managed
		/// subclass reaches this Java class's own method body.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Wrappers compare GetType() with this type to tell whether the instance is exactly this
		/// class or a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TwoLevelTileCache); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer states whether
		/// ownership of that JNI reference passes to the new wrapper.
		/// </summary>
		protected TwoLevelTileCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the two-TileCache signature, looked up only when the exact
		/// type is constructed and kept for later constructions.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_cache_TileCache_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/constructor[@name='TwoLevelTileCache' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.cache.TileCache'] and parameter[2][@type='org.mapsforge.map.layer.cache.TileCache']]"
		[Register (".ctor", "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/cache/TileCache;)V", "")]
		public unsafe TwoLevelTileCache (global::Org.Mapsforge.Map.Layer.Cache.ITileCache p0, global::Org.Mapsforge.Map.Layer.Cache.ITileCache p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound this object to a Java
			// instance, as when Java created it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/cache/TileCache;)V";
			// Two slots matching the constructor signature: slot 0 is p0 and slot 1 is p1, the
			// same order as the Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java instance is created for the runtime type rather
			// than this class, so its Java peer can route overridden methods back to managed code.
			if (GetType () != typeof (TwoLevelTileCache)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split so that SetHandle binds the managed object to the allocated
				// Java object before the Java constructor runs in FinishCreateInstance; callbacks
				// made during construction can then find this instance.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The method ID is resolved on first exact-type construction only; the subclass path
			// above passes the signature string instead and never uses this field.
			if (id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_cache_TileCache_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_cache_TileCache_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/cache/TileCache;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_cache_TileCache_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_cache_TileCache_, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getCapacity, created once and shared by every
		/// subclass that overrides Capacity.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Capacity; the runtime calls it when a managed
		/// subclass overrides the property and needs a native entry point for Java.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Entry point when Java calls getCapacity on a subclass peer: it resolves the managed
		/// object without taking ownership of the handle, then reads the virtual property so the
		/// override runs.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}

		static IntPtr id_getCapacity;
		/// <summary>
		/// Reads the Java cache's total capacity; the value and its meaning come entirely from the
		/// Java side.
		/// </summary>
		public virtual int Capacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='getCapacity' and count(parameter)=0]"
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")]
			get {
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
				// Virtual dispatch is used only for the exact type. For a subclass, a nonvirtual
				// call pins the call to this Java class; otherwise base.Capacity in an override
				// would dispatch to the Java subclass, call back into the managed override and
				// loop. The else branch looks up its method ID on every call rather than caching
				// it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCapacity);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getCapacityFirstLevel, built once on first
		/// request.
		/// </summary>
		static Delegate cb_getCapacityFirstLevel;
#pragma warning disable 0169
		static Delegate GetGetCapacityFirstLevelHandler ()
		{
			if (cb_getCapacityFirstLevel == null)
				cb_getCapacityFirstLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacityFirstLevel);
			return cb_getCapacityFirstLevel;
		}

		/// <summary>
		/// Java callback that forwards to the managed CapacityFirstLevel property, so a subclass
		/// override supplies the value Java receives.
		/// </summary>
		static int n_GetCapacityFirstLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CapacityFirstLevel;
		}

		static IntPtr id_getCapacityFirstLevel;
		/// <summary>
		/// Reads the first level's capacity from the Java object, using the same exact-type versus
		/// subclass dispatch as Capacity.
		/// </summary>
		public virtual int CapacityFirstLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='getCapacityFirstLevel' and count(parameter)=0]"
			[Register ("getCapacityFirstLevel", "()I", "GetGetCapacityFirstLevelHandler")]
			get {
				if (id_getCapacityFirstLevel == IntPtr.Zero)
					id_getCapacityFirstLevel = JNIEnv.GetMethodID (class_ref, "getCapacityFirstLevel", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCapacityFirstLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacityFirstLevel", "()I"));
			}
		}

		/// <summary>
		/// Method ID for addObserver, resolved on the first call from any instance and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			// One JValue slot holds the observer for the duration of the call; stack allocation
			// keeps it alive only until the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type uses virtual dispatch. Subclasses call this Java class's addObserver
			// nonvirtually, which prevents recursion through a managed override that calls the
			// base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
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
		/// Java callback for addObserver: it turns both the cache handle and the observer handle
		/// into managed objects without taking ownership, then calls the virtual method.
		/// </summary>
		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}

		/// <summary>
		/// Method ID for containsKey, taking a Job and returning a Java boolean.
		/// </summary>
		static IntPtr id_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z", "GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe bool ContainsKey (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Holds the result from whichever dispatch branch runs; the answer comes only from the
			// Java containsKey.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsKey_Lorg_mapsforge_map_layer_queue_Job_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z"), __args);
			return __ret;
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
		/// Java callback that wraps the Job handle and returns the managed ContainsKey result to
		/// Java as its boolean.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of destroy, created lazily by GetDestroyHandler.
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
		/// Java callback for destroy; it resolves the managed peer and runs the virtual Destroy so
		/// a subclass override takes part in teardown.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Method ID for the parameterless destroy method, cached after the first call.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// As with the other wrappers, subclasses go through a nonvirtual call on
			// ThresholdClass so that base.Destroy() from an override does not re-enter the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Method ID for get, which takes a Job and returns a TileBitmap.
		/// </summary>
		static IntPtr id_get_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap Get (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_get_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// The local reference returned by Java is wrapped with TransferLocalRef, so the
			// returned ITileBitmap wrapper takes ownership of it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_get_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
		/// Java callback for get: it runs the managed Get and converts its result to a new local
		/// JNI reference that is returned to the Java caller.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getImmediately, which has the same Job-to-TileBitmap signature as get but
		/// is a separate Java method.
		/// </summary>
		static IntPtr id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='getImmediately' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap GetImmediately (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// Dispatch and ownership of the returned bitmap reference follow the same rules as
			// Get; only the Java method called differs.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
		/// Java callback that forwards to the managed GetImmediately and hands back its bitmap as a
		/// local JNI reference.
		/// </summary>
		static IntPtr n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImmediately (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for purge, cached after the first call.
		/// </summary>
		static IntPtr id_purge;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual void Purge ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");
			// The exact type calls purge virtually; subclasses call this class's implementation
			// nonvirtually so that an overriding Purge can chain to the base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purge);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purge", "()V"));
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
		/// Java callback for purge that runs the managed virtual Purge on the resolved peer.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}

		/// <summary>
		/// Method ID for put, whose signature takes a Job followed by a TileBitmap.
		/// </summary>
		static IntPtr id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='put' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.queue.Job'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V", "GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		public virtual unsafe void Put (global::Org.Mapsforge.Map.Layer.Queue.Job p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			if (id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V");
			// Slot 0 holds the Job key and slot 1 holds the bitmap; swapping them would not match
			// the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V"), __args);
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
		/// Java callback for put: it wraps the Job and bitmap handles without taking ownership and
		/// passes them to the managed Put in the same order.
		/// </summary>
		static void n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}

		/// <summary>
		/// Method ID for removeObserver, the counterpart of addObserver.
		/// </summary>
		static IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass calls go nonvirtually to ThresholdClass, matching AddObserver, so an
			// override that calls the base method does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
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
		/// Java callback that wraps the observer handle and calls the managed RemoveObserver.
		/// </summary>
		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}

		/// <summary>
		/// Method ID for setWorkingSet, which takes a java.util.Set of Jobs.
		/// </summary>
		static IntPtr id_setWorkingSet_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TwoLevelTileCache']/method[@name='setWorkingSet' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("setWorkingSet", "(Ljava/util/Set;)V", "GetSetWorkingSet_Ljava_util_Set_Handler")]
		public virtual unsafe void SetWorkingSet (global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0)
		{
			if (id_setWorkingSet_Ljava_util_Set_ == IntPtr.Zero)
				id_setWorkingSet_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWorkingSet", "(Ljava/util/Set;)V");
			// Converts the managed collection into a local reference to a java.util.Set; this
			// method owns that reference and must release it.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWorkingSet_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWorkingSet", "(Ljava/util/Set;)V"), __args);
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws, which keeps the JNI local reference table from filling across repeated
				// calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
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
		/// Java callback for setWorkingSet; it exposes the incoming Java set as a managed
		/// collection before calling the virtual SetWorkingSet.
		/// </summary>
		static void n_SetWorkingSet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TwoLevelTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the set reference with the Java caller, so this
			// callback does not delete it.
			global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWorkingSet (p0);
		}

	}
}
