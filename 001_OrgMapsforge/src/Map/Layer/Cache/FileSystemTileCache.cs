/*
 * Lets C# code drive a Java tile-cache object through JNI, and lets Java reach C# overrides of its
 * members. Each managed member looks up a Java method ID once and keeps it in a static field. It
 * then calls the Java method virtually when the object is exactly this type, or nonvirtually on
 * the Java class when it is a managed subclass. Calls from Java come in through the n_ static
 * methods, which get their delegates from the handler methods named in each Register attribute.
 * They recover the managed wrapper and forward to the same virtual member, so a C# override
 * answers the Java caller. The only shared state is these static handle and delegate caches, used
 * by every instance.
 */
using System;
using Android.Runtime;


namespace Org.Mapsforge.Map.Layer.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/cache/FileSystemTileCache", DoNotGenerateAcw=true)]
	public class FileSystemTileCache : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Cache.ITileCache
	{
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It is passed by ref so
		/// the lookup runs on first use and later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and constructor ID lookup below goes through this property, so the class
		/// name here must stay the same as the one in the type's Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/cache/FileSystemTileCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType in each member to tell a plain instance of this class from a
		/// managed subclass, and names the Java class used for nonvirtual calls in the subclass
		/// case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: only an exact match takes the cached-ID virtual
		/// call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileSystemTileCache); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes over the reference it is given.
		/// </summary>
		protected FileSystemTileCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the int, File, GraphicFactory constructor, filled on the first
		/// construction of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/constructor[@name='FileSystemTileCache' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.io.File'] and parameter[3][@type='org.mapsforge.core.graphics.GraphicFactory']]"
		[Register (".ctor", "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
		public unsafe FileSystemTileCache (int p0, global::Java.IO.File p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java created it and
			// the runtime is now building its managed peer. Going on would make a second Java
			// object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed on the stack in the order p0, p1, p2. That order and their
			// kinds must match the JNI signature string used below, or the Java constructor reads
			// the wrong slots.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type, so the constructor is found from GetType() and the signature instead of
			// from this class's cached ID.
			if (GetType () != typeof (FileSystemTileCache)) {
				// Creation is split in two. StartCreateInstance returns the new object as a local
				// reference that the wrapper takes over, so Handle is set before
				// FinishCreateInstance runs the Java constructor with the same arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
				return;
			}

			// Only the exact-type path uses and fills the cached constructor ID; the subclass path
			// above never touches it.
			if (id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
				id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;)V");
			// Same two-step creation as the subclass branch, but against this class's own Java
			// type and constructor ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
		}

		/// <summary>
		/// Constructor ID for the four-argument form, which adds p3 as a Java boolean after the
		/// same three arguments.
		/// </summary>
		static IntPtr id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/constructor[@name='FileSystemTileCache' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.io.File'] and parameter[3][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", "")]
		public unsafe FileSystemTileCache (int p0, global::Java.IO.File p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2, bool p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the three-argument constructor: an existing handle means the
			// Java side is already built.
			if (Handle != IntPtr.Zero)
				return;

			// Four slots this time, with p3 passed as the JNI Z (boolean) argument in the last
			// position.
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Subclass branch: look up the constructor by the runtime type so the Java object
			// matches the subclass's Java type.
			if (GetType () != typeof (FileSystemTileCache)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args);
				return;
			}

			// Cached separately from the three-argument ID because the two signatures resolve to
			// different Java constructors.
			if (id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_Z == IntPtr.Zero)
				id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/io/File;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_io_File_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args);
		}

		/// <summary>
		/// Delegate the runtime gives Java for getCapacity on a managed subclass; built at most
		/// once by the handler below.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Capacity, which is how the
		/// runtime finds it. Renaming one without the other breaks the Java-to-C# link.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Called from Java. Turns the raw this pointer into its managed wrapper without taking
		/// over the reference, then reads the virtual property so a subclass override supplies the
		/// int returned to Java.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCapacity, shared by all instances.
		/// </summary>
		static IntPtr id_getCapacity;
		public virtual unsafe int Capacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='getCapacity' and count(parameter)=0]"
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")]
			get {
				// The ID is looked up once and reused on later calls through the exact-type path.
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
				// For the exact type a virtual call is enough. A subclass gets a nonvirtual call
				// on this Java class instead: a virtual call would reach the subclass's Java peer
				// and, when the C# override calls base, come back here again without end. The
				// nonvirtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCapacity);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getCapacityFirstLevel calls coming from Java, created once by the handler
		/// below.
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
		/// Forwards a Java call to the virtual CapacityFirstLevel, so an override's value is what
		/// Java receives.
		/// </summary>
		static int n_GetCapacityFirstLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CapacityFirstLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCapacityFirstLevel, cached after the first call.
		/// </summary>
		static IntPtr id_getCapacityFirstLevel;
		public virtual unsafe int CapacityFirstLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='getCapacityFirstLevel' and count(parameter)=0]"
			[Register ("getCapacityFirstLevel", "()I", "GetGetCapacityFirstLevelHandler")]
			get {
				if (id_getCapacityFirstLevel == IntPtr.Zero)
					id_getCapacityFirstLevel = JNIEnv.GetMethodID (class_ref, "getCapacityFirstLevel", "()I");
				// Same split as Capacity: virtual for the exact type, nonvirtual on the Java class
				// for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCapacityFirstLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacityFirstLevel", "()I"));
			}
		}

		/// <summary>
		/// Delegate for isPersistent calls coming from Java.
		/// </summary>
		static Delegate cb_isPersistent;
#pragma warning disable 0169
		static Delegate GetIsPersistentHandler ()
		{
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistent);
			return cb_isPersistent;
		}

		/// <summary>
		/// The bool from the managed property is returned straight to Java as the JNI boolean
		/// result.
		/// </summary>
		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPersistent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isPersistent, with signature ()Z meaning no arguments and a boolean
		/// result.
		/// </summary>
		static IntPtr id_isPersistent;
		public virtual unsafe bool IsPersistent {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='isPersistent' and count(parameter)=0]"
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				if (id_isPersistent == IntPtr.Zero)
					id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");
				// Exact type calls virtually; subclasses call the Java base method directly so an
				// override calling base does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPersistent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPersistent", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for addObserver calls coming from Java.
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
		/// Wraps both the object and the observer argument with DoNotTransfer, because those
		/// references still belong to the Java caller.
		/// </summary>
		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addObserver, taking one Observer and returning nothing.
		/// </summary>
		static IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			// The observer is passed as the single JNI argument.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call, so nothing is returned. A subclass goes through the nonvirtual path on
			// the Java class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
		}

		/// <summary>
		/// Delegate for containsKey calls coming from Java.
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
		/// The Job argument is wrapped without taking over its reference, and the managed result is
		/// handed back as the Java boolean.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for containsKey, taking a Job and returning a boolean.
		/// </summary>
		static IntPtr id_containsKey_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z", "GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe bool ContainsKey (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Filled by whichever branch runs, then returned; the Java method decides the value.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsKey_Lorg_mapsforge_map_layer_queue_Job_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate for destroy calls coming from Java.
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
		/// Forwards a Java destroy call to the virtual Destroy so an override can run its own
		/// steps.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroy, taking no arguments and returning nothing.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Exact type calls virtually; a subclass calls the Java implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Delegate for get calls coming from Java.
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
		/// The managed result is turned into a fresh local reference for Java by ToLocalJniHandle,
		/// since the managed wrapper keeps its own reference.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get, taking a Job and returning a TileBitmap.
		/// </summary>
		static IntPtr id_get_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap Get (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_get_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			// The Job is passed as the only argument.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// The returned object arrives as a local reference; GetObject wraps it with
			// TransferLocalRef, so the wrapper now owns and releases that reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_get_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for getImmediately calls coming from Java.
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
		/// Like n_Get: the managed result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetImmediately_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImmediately (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getImmediately; it has the same signature as get but is a separate Java
		/// method with its own cached ID.
		/// </summary>
		static IntPtr id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='getImmediately' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap GetImmediately (global::Org.Mapsforge.Map.Layer.Queue.Job p0)
		{
			if (id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// Same ownership rule as Get: the returned local reference is taken over by the
			// managed wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_getImmediately_Lorg_mapsforge_map_layer_queue_Job_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for purge calls coming from Java.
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
		/// Forwards a Java purge call to the virtual Purge.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for purge, taking no arguments and returning nothing.
		/// </summary>
		static IntPtr id_purge;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");
			// Exact type calls virtually; subclasses reach the Java base method nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purge);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purge", "()V"));
		}

		/// <summary>
		/// Delegate for put calls coming from Java.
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
		/// Both arguments are wrapped with DoNotTransfer because the caller's references stay with
		/// Java; the order p0 Job, p1 TileBitmap follows the signature.
		/// </summary>
		static void n_Put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Queue.Job p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.Job> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for put, taking a Job then a TileBitmap and returning nothing.
		/// </summary>
		static IntPtr id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='put' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.queue.Job'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V", "GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		public virtual unsafe void Put (global::Org.Mapsforge.Map.Layer.Queue.Job p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			if (id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V");
			// Two slots, filled in signature order: the Job first, then the bitmap.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Void call with both arguments; subclasses use the nonvirtual path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_put_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V"), __args);
		}

		/// <summary>
		/// Delegate for removeObserver calls coming from Java.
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
		/// Mirror of the addObserver callback: wraps the observer without ownership and forwards it
		/// to the virtual RemoveObserver.
		/// </summary>
		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeObserver, taking one Observer.
		/// </summary>
		static IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			// The observer is the single JNI argument.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
		}

		/// <summary>
		/// Delegate for setWorkingSet calls coming from Java.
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
		/// The incoming Java Set is wrapped as a managed ICollection of Job through JavaSet,
		/// without taking over the caller's reference.
		/// </summary>
		static void n_SetWorkingSet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWorkingSet (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setWorkingSet, whose Java parameter type is java.util.Set.
		/// </summary>
		static IntPtr id_setWorkingSet_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache']/method[@name='setWorkingSet' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("setWorkingSet", "(Ljava/util/Set;)V", "GetSetWorkingSet_Ljava_util_Set_Handler")]
		public virtual unsafe void SetWorkingSet (global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0)
		{
			if (id_setWorkingSet_Ljava_util_Set_ == IntPtr.Zero)
				id_setWorkingSet_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWorkingSet", "(Ljava/util/Set;)V");
			// A managed collection cannot go into a JValue directly, so it is first turned into a
			// Java Set held as a local reference.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Map.Layer.Queue.Job>.ToLocalJniHandle (p0);
			// The try ensures the local reference made above is released even when the Java call
			// throws.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWorkingSet_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWorkingSet", "(Ljava/util/Set;)V"), __args);
			} finally {
				// Deletes the local reference made for the call. Without this, each call would
				// leave one more local reference alive until the current JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache.CacheDirectoryReader']"
		[global::Android.Runtime.Register ("org/mapsforge/map/layer/cache/FileSystemTileCache$CacheDirectoryReader", DoNotGenerateAcw=true)]
		public class CacheDirectoryReader : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			/// <summary>
			/// Class handle for the nested Java class, cached separately from the outer class's
			/// handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Declared with new so that lookups inside this nested type use the nested Java class
			/// and not the outer class_ref that is also in scope.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/map/layer/cache/FileSystemTileCache$CacheDirectoryReader", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used as the target of nonvirtual calls when the runtime type is a subclass of
			/// CacheDirectoryReader.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type check for Run, in the same way as in the outer class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CacheDirectoryReader); }
			}

			/// <summary>
			/// The only constructor shown, used by the runtime to wrap an existing Java object; C#
			/// code here has no public way to create a new instance.
			/// </summary>
			protected CacheDirectoryReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for run calls coming from Java, created once by the handler below.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Called when Java runs this runnable on a managed subclass; finds the wrapper and
			/// forwards to the virtual Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache.CacheDirectoryReader __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.FileSystemTileCache.CacheDirectoryReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for run, which takes no arguments and returns nothing, as Runnable
			/// requires.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.cache']/class[@name='FileSystemTileCache.CacheDirectoryReader']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Exact type calls run virtually; a subclass calls the Java implementation
				// nonvirtually so an override calling base does not loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
	}
}
