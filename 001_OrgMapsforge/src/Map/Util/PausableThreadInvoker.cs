/*
 * Provides the concrete type used to wrap a Java PausableThread that has no managed subclass. It
 * implements the three abstract members by calling the matching Java methods on Handle, caching
 * each method ID in its own static field on first use. Its ThresholdType is its own type, so
 * inherited calls such as AfterRun see GetType() equal to ThresholdType and make an ordinary
 * virtual call.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Util {
	[global::Android.Runtime.Register ("org/mapsforge/map/util/PausableThread", DoNotGenerateAcw=true)]
	internal class PausableThreadInvoker : PausableThread {
		/// <summary>
		/// Only wraps an existing Java object. The transfer argument decides whether this wrapper
		/// owns the reference.
		/// </summary>
		public PausableThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker type so AfterRun and the other inherited calls make a plain virtual
		/// call to the Java implementation.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PausableThreadInvoker); }
		}

		/// <summary>
		/// Separate from any base cache. It is looked up against the base's class_ref on first
		/// read.
		/// </summary>
		static IntPtr id_hasWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='hasWork' and count(parameter)=0]"
		protected override unsafe bool HasWork {
			[Register ("hasWork", "()Z", "GetHasWorkHandler")]
			get {
				if (id_hasWork == IntPtr.Zero)
					id_hasWork = JNIEnv.GetMethodID (class_ref, "hasWork", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_hasWork);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for doWork, cached on first call and reused for every later one.
		/// </summary>
		static IntPtr id_doWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='doWork' and count(parameter)=0]"
		[Register ("doWork", "()V", "GetDoWorkHandler")]
		protected override unsafe void DoWork ()
		{
			if (id_doWork == IntPtr.Zero)
				id_doWork = JNIEnv.GetMethodID (class_ref, "doWork", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_doWork);
			} finally {
			}
		}

		static IntPtr id_getThreadPriority;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='PausableThread']/method[@name='getThreadPriority' and count(parameter)=0]"
		[Register ("getThreadPriority", "()Lorg/mapsforge/map/util/PausableThread$ThreadPriority;", "GetGetThreadPriorityHandler")]
		protected override unsafe PausableThread.ThreadPriority GetThreadPriority ()
		{
			if (id_getThreadPriority == IntPtr.Zero)
				id_getThreadPriority = JNIEnv.GetMethodID (class_ref, "getThreadPriority", "()Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
			try {
				// The returned Java enum object is wrapped, and the wrapper takes over the local
				// reference from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.CallObjectMethod  (Handle, id_getThreadPriority), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
