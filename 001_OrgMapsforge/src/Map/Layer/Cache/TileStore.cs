/*
 * Exposes a Java tile cache object to managed code through JNI: the constructor creates the Java
 * instance, and each property or method forwards to the Java method of the same name using a
 * cached method ID. Calls run in two directions. Managed callers use the public members, which
 * choose a virtual or a nonvirtual JNI call depending on whether the runtime type is exactly
 * TileStore. Java callers reach a managed subclass's override through the static n_ callbacks,
 * which the runtime obtains from the Get...Handler methods named in each Register attribute. Every
 * static ID and delegate field starts empty, is filled on first use and is then shared by all
 * instances.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']"
	[global::Android.Runtime.Register("org/mapsforge/map/layer/cache/TileStore", DoNotGenerateAcw = true)]
	public class TileStore : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Cache.ITileCache, global::Org.Mapsforge.Map.Model.Common.IObservableInterface
	{

		/// <summary>
		/// Holds the JNI class reference that FindClass stores on the first read of class_ref; it
		/// stays zero until then. The new modifier hides the base class field of the same name.
		/// </summary>
		internal static new global::System.IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on the first read and returns the cached reference afterwards.
		/// Every method-ID lookup on the exact-type paths below is made against this reference.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/map/layer/cache/TileStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base object which Java class a nonvirtual call must target when a managed
		/// subclass calls into this wrapper.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value. An exact match means there is no
		/// managed subclass, so a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TileStore); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists, for
		/// example when GetObject&lt;TileStore&gt; receives a handle coming from Java. The transfer
		/// argument says whether the wrapper takes ownership of that reference.
		/// </summary>
		protected TileStore (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the three-argument Java constructor. It is resolved only on the path where
		/// the runtime type is exactly TileStore.
		/// </summary>
		static global::System.IntPtr id_ctor_Ljava_io_File_Ljava_lang_String_Lorg_mapsforge_core_graphics_GraphicFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/constructor[@name='TileStore' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.mapsforge.core.graphics.GraphicFactory']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;Ljava/lang/String;Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
		public unsafe TileStore (global::Java.IO.File p0, string p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance. The
			// constructor returns at once, because building a second instance would leave two Java
			// peers for one managed object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The string argument has to become a Java string before it can be placed in a JValue.
			// This local reference is released in the finally block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Stack-allocated argument array that lives only for this call. Its order must
				// match the signature: File, String, GraphicFactory.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs an instance of its own Java class, so the object is
				// created from the runtime type and the signature rather than from class_ref.
				// Otherwise Java would build a plain TileStore, and the subclass overrides could
				// never be reached from Java.
				if (((object) this).GetType () != typeof (TileStore)) {
					// With TransferLocalRef the wrapper keeps its own reference to the new object
					// and releases the local reference that StartCreateInstance returned.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/io/File;Ljava/lang/String;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps. StartCreateInstance allocates the object
					// and FinishCreateInstance runs the Java constructor with the same arguments.
					// Because the handle is set in between, constructor code that calls back into
					// managed code already finds this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/io/File;Ljava/lang/String;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
					// Returning here skips the exact-type path below, which would otherwise create
					// a second instance.
					return;
				}

				// The ID is resolved once; later constructions of this exact type reuse it.
				if (id_ctor_Ljava_io_File_Ljava_lang_String_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
					id_ctor_Ljava_io_File_Ljava_lang_String_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;Ljava/lang/String;Lorg/mapsforge/core/graphics/GraphicFactory;)V");
				// Uses the same allocate-then-construct order as above, here with class_ref and
				// the cached constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_Ljava_lang_String_Lorg_mapsforge_core_graphics_GraphicFactory_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_io_File_Ljava_lang_String_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
			} finally {
				// Runs even when construction throws, so the Java string's local reference never
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetCapacity; it stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Capacity. The runtime calls it when it binds the Java
		/// method to a managed subclass, and every call after the first returns the same delegate.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Entry point when Java calls getCapacity on an instance of a managed subclass. It finds
		/// the managed object for the Java handle and reads the virtual Capacity, so an override
		/// takes effect. DoNotTransfer is used because the handle still belongs to the Java caller.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCapacity; it is zero until the first read.
		/// </summary>
		static IntPtr id_getCapacity;
		public virtual unsafe int Capacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='getCapacity' and count(parameter)=0]"
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")]
			get {
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
				// For the exact type this is a normal virtual call. For a subclass it is a
				// nonvirtual call on ThresholdClass: a virtual call would land in the subclass's
				// Java override, which calls the managed override again, and a base call from
				// there would repeat the cycle without end.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCapacity);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getCapacityFirstLevel callback, filled by the handler below on
		/// first request.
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
		/// Java-side entry that reads the virtual CapacityFirstLevel, so an override in a managed
		/// subclass answers Java callers.
		/// </summary>
		static int n_GetCapacityFirstLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CapacityFirstLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCapacityFirstLevel, resolved on the first read.
		/// </summary>
		static IntPtr id_getCapacityFirstLevel;
		public virtual unsafe int CapacityFirstLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='getCapacityFirstLevel' and count(parameter)=0]"
			[Register ("getCapacityFirstLevel", "()I", "GetGetCapacityFirstLevelHandler")]
			get {
				if (id_getCapacityFirstLevel == IntPtr.Zero)
					id_getCapacityFirstLevel = JNIEnv.GetMethodID (class_ref, "getCapacityFirstLevel", "()I");
				// Uses the same virtual or nonvirtual choice as Capacity, for the same reason; the
				// int result is returned unchanged.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCapacityFirstLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacityFirstLevel", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the addObserver callback.
		/// </summary>
		static Delegate cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		/// <summary>
		/// Wraps both the store handle and the observer handle without taking ownership, then calls
		/// the virtual AddObserver so a managed override receives Java-side registrations.
		/// </summary>
		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			// Resolved once against class_ref. The nonvirtual branch below resolves its own ID
			// against ThresholdClass.
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			// There is a single slot for the observer; JValue carries its Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type or subclass decides between the virtual and nonvirtual call, as in
			// Capacity.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the containsKey callback.
		/// </summary>
		static Delegate cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// Java-side entry: the Job handle is wrapped without taking ownership, and the virtual
		/// ContainsKey result goes back to Java as its boolean return.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for containsKey(Job), resolved on first use.
		/// </summary>
		static IntPtr id_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z", "GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe bool ContainsKey (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// The boolean from either JNI call is returned unchanged, so the answer comes entirely
			// from the Java object or the subclass override.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_containsKey_Lorg_mapsforge_map_layer_queue_Job_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the destroy callback.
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
		/// Lets Java trigger a managed override of Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroy(), resolved on first use.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Delegate cache for the findFile callback.
		/// </summary>
		static Delegate cb_findFile_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetFindFile_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_findFile_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_findFile_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindFile_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_findFile_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// Although FindFile is protected, Java-side callers still reach a managed override through
		/// this entry point.
		/// </summary>
		static IntPtr n_FindFile_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the File returned by the managed
			// method.
			return JNIEnv.ToLocalJniHandle (__this.FindFile (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for findFile(Job), which returns a java.io.File.
		/// </summary>
		static IntPtr id_findFile_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='findFile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("findFile", "(Lorg/mapsforge/map/layer/queue/Job;)Ljava/io/File;", "GetFindFile_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		protected virtual unsafe global::Java.IO.File FindFile (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_findFile_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_findFile_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "findFile", "(Lorg/mapsforge/map/layer/queue/Job;)Ljava/io/File;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.IO.File __ret;
			// GetObject with TransferLocalRef takes over the local reference returned by the JNI
			// call, so that reference is released once the result is wrapped as a File.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findFile_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findFile", "(Lorg/mapsforge/map/layer/queue/Job;)Ljava/io/File;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the get callback.
		/// </summary>
		static Delegate cb_get_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_get_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_get_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_get_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// Wraps the Job, calls the virtual Get and hands the resulting bitmap back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get(Job), which returns a TileBitmap.
		/// </summary>
		static IntPtr id_get_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap Get (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_get_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// The returned local reference is wrapped as ITileBitmap, and the wrapper takes
			// ownership of it.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getImmediately callback.
		/// </summary>
		static Delegate cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		}

		/// <summary>
		/// Same shape as the get callback, but it routes to GetImmediately so either method can be
		/// overridden on its own.
		/// </summary>
		static IntPtr n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImmediately (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getImmediately(Job).
		/// </summary>
		static IntPtr id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='getImmediately' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap GetImmediately (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// Uses the same ownership handling as Get: the wrapper takes over the returned local
			// reference.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the purge callback.
		/// </summary>
		static Delegate cb_purge;
#pragma warning disable 0169
		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Lets Java trigger a managed override of Purge.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for purge(), resolved on first use.
		/// </summary>
		static IntPtr id_purge;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_purge);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purge", "()V"));
		}

		/// <summary>
		/// Delegate cache for the two-argument put callback.
		/// </summary>
		static Delegate cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
#pragma warning disable 0169
		static Delegate GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler ()
		{
			if (cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == null)
				cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_);
			return cb_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		}

		/// <summary>
		/// Wraps the Job and the bitmap handles without taking ownership, then calls the virtual
		/// Put.
		/// </summary>
		static void n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for put(Job, TileBitmap).
		/// </summary>
		static IntPtr id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='put' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.queue.Job'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V", "GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		public virtual unsafe void Put (global::Org.Mapsforge.Map.Layer.Queue.Job p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			if (id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V");
			// Two slots in signature order: the Job first, then the bitmap.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the removeObserver callback.
		/// </summary>
		static Delegate cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		/// <summary>
		/// Mirrors the addObserver callback so that Java-side unregistration also reaches a managed
		/// override.
		/// </summary>
		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeObserver, resolved on first use.
		/// </summary>
		static IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setWorkingSet callback.
		/// </summary>
		static Delegate cb_setWorkingSet_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetWorkingSet_Ljava_util_Set_Handler ()
		{
			if (cb_setWorkingSet_Ljava_util_Set_ == null)
				cb_setWorkingSet_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWorkingSet_Ljava_util_Set_);
			return cb_setWorkingSet_Ljava_util_Set_;
		}

		/// <summary>
		/// Java passes a java.util.Set of Jobs; it is exposed to the override as a managed
		/// collection.
		/// </summary>
		static void n_SetWorkingSet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.TileStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.TileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java set as an ICollection<Job> without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWorkingSet (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setWorkingSet(Set).
		/// </summary>
		static IntPtr id_setWorkingSet_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='TileStore']/method[@name='setWorkingSet' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("setWorkingSet", "(Ljava/util/Set;)V", "GetSetWorkingSet_Ljava_util_Set_Handler")]
		public virtual unsafe void SetWorkingSet (global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0)
		{
			if (id_setWorkingSet_Ljava_util_Set_ == IntPtr.Zero)
				id_setWorkingSet_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWorkingSet", "(Ljava/util/Set;)V");
			// Converts the managed collection into a Java Set and returns a local reference to it,
			// because JNI can only pass Java objects.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setWorkingSet_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWorkingSet", "(Ljava/util/Set;)V"), __args);
			} finally {
				// Runs even when the call throws, so the local reference to the set never outlives
				// this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
