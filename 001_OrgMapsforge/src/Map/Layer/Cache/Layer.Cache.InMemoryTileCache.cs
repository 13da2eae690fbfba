/*
 * Exposes the Java class org.mapsforge.map.layer.cache.InMemoryTileCache to managed code, and lets
 * Java code reach managed overrides of its members. Each Java member has three parts: a static JNI
 * method ID with a managed member that calls into Java, a lazily built delegate named by the third
 * argument of the member's Register attribute, and a static n_ callback that finds the managed
 * peer and calls the same virtual member. Managed calls use virtual JNI dispatch when the object
 * is exactly this type and nonvirtual dispatch on the Java class otherwise. The class reference,
 * method IDs and delegates are static, start as zero or null, and are filled on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Cache {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class by the registered name, so
	/// no Android callable wrapper is produced for this class itself; managed subclasses still get
	/// their own.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/cache/InMemoryTileCache", DoNotGenerateAcw=true)]
	public class InMemoryTileCache : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Cache.ITileCache, global::Org.Mapsforge.Map.Model.Common.IObservableInterface {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills on first use; it stays zero until
		/// class_ref is first read, and `new` hides the member of the same name on
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass do the lookup only while the handle is
				// zero and store the result, so later reads reuse the stored reference.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/cache/InMemoryTileCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that the nonvirtual calls below target; together with ThresholdType
		/// it marks where managed overrides stop and the Java implementation begins.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: an exact match means no managed subclass can
		/// have overridden anything, so a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InMemoryTileCache); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from Java; transfer
		/// tells the wrapper whether it takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected InMemoryTileCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for "(I)V" on class_ref, looked up once, and only when the exact
		/// type is being constructed.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/constructor[@name='InMemoryTileCache' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe InMemoryTileCache (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this managed object, so the
			// constructor must not create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue on the stack holds the int argument for the Java constructor; it lives
			// only until the constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, StartCreateInstance resolves the Java class registered for
			// that subclass's type, so the Java object created is the subclass's peer and can
			// forward overridden methods back to managed code; that class must also expose an
			// "(I)V" constructor.
			if (GetType () != typeof (InMemoryTileCache)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle that SetHandle already bound, so
				// callbacks made during Java construction can find this managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				// Returning here skips the exact-type path below, which would otherwise build a
				// second Java object.
				return;
			}

			// Exact-type path: the cached constructor ID on class_ref is used, which avoids a
			// lookup through the subclass's Java class.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which takes ownership and releases the local one.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			// Allocation and construction are separate steps so the handle exists before the Java
			// constructor runs; the same argument array is passed again to the constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Delegate Java invokes for getCapacity on a managed subclass's peer; built once and kept
		/// in this static field.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name "GetGetCapacityHandler" in the Register attribute on the
		/// Capacity getter; it is otherwise unreferenced in this type.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Entry point for Java calls to getCapacity; DoNotTransfer is used because the JNI caller
		/// owns native__this and only borrows it for this call.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Capacity is virtual, so a managed subclass's override answers the Java call.
			return __this.Capacity;
		}
#pragma warning restore 0169

		static Delegate cb_setCapacity_I;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily like the getter's handler and named by the Register attribute on the
		/// Capacity setter.
		/// </summary>
		static Delegate GetSetCapacity_IHandler ()
		{
			if (cb_setCapacity_I == null)
				cb_setCapacity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCapacity_I);
			return cb_setCapacity_I;
		}

		/// <summary>
		/// Java-to-managed entry for setCapacity; the int arrives as a plain value, so only the
		/// target object needs wrapping.
		/// </summary>
		static void n_SetCapacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a managed override of Capacity sees values set
			// from Java.
			__this.Capacity = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCapacity;
		static IntPtr id_setCapacity_I;
		/// <summary>
		/// Reads and writes the Java object's capacity through getCapacity and setCapacity; each
		/// accessor resolves its own method ID on first use.
		/// </summary>
		public virtual unsafe int Capacity {
			// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='getCapacity' and count(parameter)=0]"
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")]
			get {
				// Method IDs stay valid while the class is loaded, so one lookup serves every
				// instance.
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");

				// Example: if a managed subclass overrides Capacity and its getter returns
				// base.Capacity, a virtual JNI call would reach the Java peer, which calls back
				// into n_GetCapacity and the override again without end; the nonvirtual call on
				// ThresholdClass runs the Java implementation directly instead. That branch looks
				// up the method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCapacity);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
			}
			// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='setCapacity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCapacity", "(I)V", "GetSetCapacity_IHandler")]
			set {
				if (id_setCapacity_I == IntPtr.Zero)
					id_setCapacity_I = JNIEnv.GetMethodID (class_ref, "setCapacity", "(I)V");

				// The new value is packed into a one-element JValue array matching the "(I)V"
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch split as the getter, so a setter override that calls base does not
				// call back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCapacity_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCapacity", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getCapacityFirstLevel, cached after first creation.
		/// </summary>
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
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual CapacityFirstLevel so a managed override supplies the
			// value Java reads.
			return __this.CapacityFirstLevel;
		}
#pragma warning restore 0169

		static IntPtr id_getCapacityFirstLevel;
		/// <summary>
		/// Read-only: only getCapacityFirstLevel is bound, so there is no setter and no setter
		/// callback.
		/// </summary>
		public virtual unsafe int CapacityFirstLevel {
			// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='getCapacityFirstLevel' and count(parameter)=0]"
			[Register ("getCapacityFirstLevel", "()I", "GetGetCapacityFirstLevelHandler")]
			get {
				if (id_getCapacityFirstLevel == IntPtr.Zero)
					id_getCapacityFirstLevel = JNIEnv.GetMethodID (class_ref, "getCapacityFirstLevel", "()I");

				// Exact-type instances use the cached ID; subclasses take the nonvirtual branch
				// for the same recursion reason as Capacity.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCapacityFirstLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacityFirstLevel", "()I"));
			}
		}

		static Delegate cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddObserver; the delegate takes the JNI environment,
		/// the target object and the observer handle.
		/// </summary>
		static Delegate GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer handle is wrapped as IObserver without taking ownership, since the Java
			// caller still owns that reference.
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			// Registration goes to the Java object; this wrapper keeps no observer list of its
			// own.
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");

			JValue* __args = stackalloc JValue [1];
			// JValue carries the observer's Java handle to the call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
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
		/// Java-to-managed entry for containsKey; both the cache and the Job argument are wrapped
		/// with DoNotTransfer.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from the virtual ContainsKey is returned directly as the JNI boolean
			// result.
			return __this.ContainsKey (p0);
		}
#pragma warning restore 0169

		static IntPtr id_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z", "GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe bool ContainsKey (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// __ret is assigned on both branches, so exact types and subclasses return the same
			// kind of result.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsKey_Lorg_mapsforge_map_layer_queue_Job_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z"), __args);
			return __ret;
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
		/// Java-to-managed entry for destroy; it takes no arguments beyond the target object.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

			// A managed override of Destroy that calls base reaches the Java implementation
			// through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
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
		/// Java-to-managed entry for get; it must return a JNI handle rather than a managed object.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a fresh local reference to the returned
			// bitmap, leaving the wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		static IntPtr id_get_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap Get (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_get_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// The Java result is a new local reference; TransferLocalRef lets GetObject take it
			// over so it is released rather than left in the local-reference table.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_get_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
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
		/// Mirrors the get callback but routes to the virtual GetImmediately, so the two lookups
		/// can be overridden separately.
		/// </summary>
		static IntPtr n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImmediately (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='getImmediately' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap GetImmediately (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// As in Get, the returned local reference is passed to GetObject with ownership.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
		/// Java-to-managed entry for purge; it only resolves the peer and calls the virtual Purge.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}
#pragma warning restore 0169

		static IntPtr id_purge;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purge);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purge", "()V"));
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
		/// Java-to-managed entry for put; the target, Job and bitmap are each wrapped without
		/// taking ownership of their references.
		/// </summary>
		static void n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments keep the Java order: Job first, bitmap second.
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='put' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.queue.Job'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V", "GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		public virtual unsafe void Put (global::Org.Mapsforge.Map.Layer.Queue.Job p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			if (id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V");

			// Two JValues on the stack, in the order of the signature "(Job;TileBitmap;)V";
			// swapping them would pass mismatched types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V"), __args);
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
		/// Java-to-managed entry for removeObserver, built the same way as the addObserver
		/// callback.
		/// </summary>
		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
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
		/// Java-to-managed entry for setWorkingSet, receiving a java.util.Set handle.
		/// </summary>
		static void n_SetWorkingSet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet.FromJniHandle presents the Java set as ICollection<Job>; DoNotTransfer
			// leaves the set reference with the Java caller.
			global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWorkingSet (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setWorkingSet_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.cache']/class[@name='InMemoryTileCache']/method[@name='setWorkingSet' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;org.mapsforge.map.layer.queue.Job&gt;']]"
		[Register ("setWorkingSet", "(Ljava/util/Set;)V", "GetSetWorkingSet_Ljava_util_Set_Handler")]
		public virtual unsafe void SetWorkingSet (global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0)
		{
			if (id_setWorkingSet_Ljava_util_Set_ == IntPtr.Zero)
				id_setWorkingSet_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWorkingSet", "(Ljava/util/Set;)V");

			// Builds a local JNI reference to a Java set for the managed collection; this method
			// owns that reference and must delete it.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.ToLocalJniHandle (p0);
			// try/finally ensures the reference from the line above is released on both the normal
			// and the exception path.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same exact-type versus subclass dispatch as the other members, with the set
				// handle as the only argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWorkingSet_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWorkingSet", "(Ljava/util/Set;)V"), __args);
			} finally {
				// Deleting the local reference here keeps repeated calls from filling the JNI
				// local-reference table, including when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
