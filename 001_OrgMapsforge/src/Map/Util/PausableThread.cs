/*
 * Lets .NET code use a Java thread class through JNI. Calls from .NET look up a Java method ID
 * once, keep it in a static field and invoke it on the object's Handle. The abstract members run
 * the other way. Each one has a static handler getter that builds and caches a delegate, and a
 * static n_ callback that maps the incoming native pointer back to its managed object and calls
 * the override. AfterRun can be reached from Java and can itself call the Java body. The nested
 * ThreadPriority wraps the Java enum constants and its static lookup methods.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']"
	[global::Android.Runtime.Register ("org/mapsforge/map/util/PausableThread", DoNotGenerateAcw=true)]
	public abstract class PausableThread : global::Java.Lang.Thread {
		/// <summary>
		/// Cached JNI reference to the Java class. FindClass fills it on first use through the ref
		/// argument, and every member below reads it through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/mapsforge/map/util/PausableThread", ref java_class_handle); }
		}

		/// <summary>
		/// Names the Java class that marks the binding boundary. AfterRun uses it for non-virtual
		/// calls into the Java body.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// AfterRun compares GetType() with this type to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PausableThread); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected PausableThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Constructor method ID. It is cached on first use and only read on the path where the
		/// runtime type is exactly PausableThread.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/constructor[@name='PausableThread' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PausableThread () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have attached a Java object. In that case creating
			// another one would leave two Java instances for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java instance created from its own registered Java
				// type by signature. Java-side calls then dispatch back into the subclass's
				// overrides.
				if (GetType () != typeof (PausableThread)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is looked up once and reused for every later construction of the
				// exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='hasWork' and count(parameter)=0]"
		protected abstract bool HasWork {
			// The handler name in Register links the Java hasWork to GetHasWorkHandler, so Java
			// calls land in the managed override.
			[Register ("hasWork", "()Z", "GetHasWorkHandler")] get;
		}

		/// <summary>
		/// One delegate is shared by all instances. It is created lazily so that the wrapper is
		/// only built when Java first binds the method.
		/// </summary>
		static Delegate cb_hasWork;
#pragma warning restore 1591

		/// <summary>
		/// Returns the same delegate on every call after the first.
		/// </summary>
		static Delegate GetHasWorkHandler ()
		{
			if (cb_hasWork == null)
				cb_hasWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasWork);
			return cb_hasWork;
		}

		/// <summary>
		/// Java calls this for hasWork. DoNotTransfer looks up the managed wrapper without taking
		/// ownership of the caller's reference, then reads the subclass's HasWork.
		/// </summary>
		static bool n_HasWork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasWork;
		}

		/// <summary>
		/// Cached ID for the Java isPausing method. It is shared by all instances because method
		/// IDs belong to the class.
		/// </summary>
		static IntPtr id_isPausing;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='isPausing' and count(parameter)=0]"
		public unsafe bool IsPausing {
			[Register ("isPausing", "()Z", "GetIsPausingHandler")]
			get {
				if (id_isPausing == IntPtr.Zero)
					id_isPausing = JNIEnv.GetMethodID (class_ref, "isPausing", "()Z");
				try {
					// The pausing state lives in the Java object. No managed field mirrors it, so
					// each read crosses into Java.
					return JNIEnv.CallBooleanMethod  (Handle, id_isPausing);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for afterRun. It is filled once by GetAfterRunHandler.
		/// </summary>
		static Delegate cb_afterRun;
		static Delegate GetAfterRunHandler ()
		{
			if (cb_afterRun == null)
				cb_afterRun = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AfterRun);
			return cb_afterRun;
		}

		/// <summary>
		/// Java calls this for afterRun. It resolves the wrapper and calls AfterRun, which may be a
		/// managed override.
		/// </summary>
		static void n_AfterRun (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AfterRun ();
		}

		static IntPtr id_afterRun;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='afterRun' and count(parameter)=0]"
		[Register ("afterRun", "()V", "GetAfterRunHandler")]
		protected virtual void AfterRun ()
		{
			if (id_afterRun == IntPtr.Zero)
				id_afterRun = JNIEnv.GetMethodID (class_ref, "afterRun", "()V");
			try {

				// For a managed subclass, base.AfterRun() has GetType() different from
				// ThresholdType. That path makes a non-virtual call to the Java afterRun of
				// ThresholdClass, which runs the Java body instead of dispatching back into the
				// override and recursing. On this path the method ID is looked up each time, not
				// cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_afterRun);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "afterRun", "()V"));
			} finally {
			}
		}

		static IntPtr id_awaitPausing;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='awaitPausing' and count(parameter)=0]"
		[Register ("awaitPausing", "()V", "")]
		public unsafe void AwaitPausing ()
		{
			// The awaitPausing ID is cached on first call. The call then goes straight to the Java
			// method on Handle.
			if (id_awaitPausing == IntPtr.Zero)
				id_awaitPausing = JNIEnv.GetMethodID (class_ref, "awaitPausing", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_awaitPausing);
			} finally {
			}
		}

#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='doWork' and count(parameter)=0]"
		[Register ("doWork", "()V", "GetDoWorkHandler")]
		protected abstract void DoWork ();

		/// <summary>
		/// Delegate cache for doWork, shared by all instances.
		/// </summary>
		static Delegate cb_doWork;
#pragma warning restore 1591

		static Delegate GetDoWorkHandler ()
		{
			if (cb_doWork == null)
				cb_doWork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoWork);
			return cb_doWork;
		}

		static void n_DoWork (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this for doWork. It forwards to the subclass's DoWork on the wrapper that
			// native__this maps to.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoWork ();
		}

#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='getThreadPriority' and count(parameter)=0]"
		[Register ("getThreadPriority", "()Lorg/mapsforge/map/util/PausableThread$ThreadPriority;", "GetGetThreadPriorityHandler")]
		protected abstract global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority GetThreadPriority ();

		/// <summary>
		/// Delegate cache for getThreadPriority.
		/// </summary>
		static Delegate cb_getThreadPriority;
#pragma warning restore 1591

		static Delegate GetGetThreadPriorityHandler ()
		{
			if (cb_getThreadPriority == null)
				cb_getThreadPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThreadPriority);
			return cb_getThreadPriority;
		}

		static IntPtr n_GetThreadPriority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed enum wrapper returned by the override is handed back to Java as a new
			// local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.GetThreadPriority ());
		}

		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			// The pause ID is cached on first use. The pause itself happens entirely in the Java
			// object.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			} finally {
			}
		}

		static IntPtr id_proceed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='proceed' and count(parameter)=0]"
		[Register ("proceed", "()V", "")]
		public unsafe void Proceed ()
		{
			// Same caching as Pause. The proceed call goes straight to the Java method on Handle.
			if (id_proceed == IntPtr.Zero)
				id_proceed = JNIEnv.GetMethodID (class_ref, "proceed", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_proceed);
			} finally {
			}
		}

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "")]
		public sealed override unsafe void Run ()
		{
			// Run is sealed, so subclasses shape the loop only through HasWork, DoWork,
			// GetThreadPriority and AfterRun, while this call runs the Java run.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_run);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']"
		[Register ("org/mapsforge/map/util/PausableThread$ThreadPriority", DoNotGenerateAcw=true)]
		protected internal sealed class ThreadPriority : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI reference to the Java enum class, filled by FindClass on first read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/mapsforge/map/util/PausableThread$ThreadPriority", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ThreadPriority); }
			}

			/// <summary>
			/// Internal, so enum wrappers come only from existing Java objects, such as the static
			/// getters and the lookup methods below.
			/// </summary>
			internal ThreadPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field ID cached on first read. Each getter still reads the static field anew on
			/// every call and wraps the result.
			/// </summary>
			static IntPtr ABOVE_NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/field[@name='ABOVE_NORMAL']"
			[Register ("ABOVE_NORMAL")]
			public static global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority AboveNormal {
				get {
					if (ABOVE_NORMAL_jfieldId == IntPtr.Zero)
						ABOVE_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABOVE_NORMAL", "Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.GetStaticObjectField (class_ref, ABOVE_NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr BELOW_NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/field[@name='BELOW_NORMAL']"
			[Register ("BELOW_NORMAL")]
			public static global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority BelowNormal {
				get {
					if (BELOW_NORMAL_jfieldId == IntPtr.Zero)
						BELOW_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELOW_NORMAL", "Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.GetStaticObjectField (class_ref, BELOW_NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr HIGHEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/field[@name='HIGHEST']"
			[Register ("HIGHEST")]
			public static global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority Highest {
				get {
					if (HIGHEST_jfieldId == IntPtr.Zero)
						HIGHEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGHEST", "Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.GetStaticObjectField (class_ref, HIGHEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LOWEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/field[@name='LOWEST']"
			[Register ("LOWEST")]
			public static global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority Lowest {
				get {
					if (LOWEST_jfieldId == IntPtr.Zero)
						LOWEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOWEST", "Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.GetStaticObjectField (class_ref, LOWEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/field[@name='NORMAL']"
			[Register ("NORMAL")]
			public static global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached ID for the static valueOf, looked up with the full signature because valueOf
			/// takes a string.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/util/PausableThread$ThreadPriority;", "")]
			public static unsafe global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
				// The Java string is created before the try, so the finally deletes its local
				// reference whether the call succeeds or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A one-element argument block on the stack carries the string reference into
					// the static call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread.ThreadPriority']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/mapsforge/map/util/PausableThread$ThreadPriority;", "")]
			public static unsafe global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority[] Values ()
			{
				// Static method ID for values, cached on first use.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
				try {
					// GetArray turns the returned Java array into a managed array of enum wrappers
					// and takes over the array's local reference.
					return (global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority));
				} finally {
				}
			}
		}
	}
}
