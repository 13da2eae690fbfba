/*
 * Wraps a Java LayerManager, a PausableThread subclass, so C# can call its hasWork, doWork and
 * getThreadPriority overrides. Each member caches its JNI method ID in a static on first use. It
 * calls Java virtually when the wrapper is exactly LayerManager. For a C# subclass it calls
 * nonvirtually on ThresholdClass, so the call reaches the Java implementation instead of
 * dispatching back into the C# override.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer {

	[global::Android.Runtime.Register ("org/mapsforge/map/layer/LayerManager", DoNotGenerateAcw=true)]
	public class LayerManager : global::Org.Mapsforge.Map.Util.PausableThread {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the cached
				// reference after that.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/LayerManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LayerManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected LayerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_hasWork;
		protected override unsafe bool HasWork {
			[Register ("hasWork", "()Z", "GetHasWorkHandler")]
			get {
				if (id_hasWork == IntPtr.Zero)
					id_hasWork = JNIEnv.GetMethodID (class_ref, "hasWork", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasWork);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasWork", "()Z"));
			}
		}

		static IntPtr id_doWork;
		[Register ("doWork", "()V", "GetDoWorkHandler")]
		protected override unsafe void DoWork ()
		{
			if (id_doWork == IntPtr.Zero)
				id_doWork = JNIEnv.GetMethodID (class_ref, "doWork", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doWork);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doWork", "()V"));
		}

		static IntPtr id_getThreadPriority;
		[Register ("getThreadPriority", "()Lorg/mapsforge/map/util/PausableThread$ThreadPriority;", "GetGetThreadPriorityHandler")]
		protected override unsafe global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority GetThreadPriority ()
		{
			if (id_getThreadPriority == IntPtr.Zero)
				id_getThreadPriority = JNIEnv.GetMethodID (class_ref, "getThreadPriority", "()Lorg/mapsforge/map/util/PausableThread$ThreadPriority;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.CallObjectMethod (Handle, id_getThreadPriority), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.PausableThread.ThreadPriority> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThreadPriority", "()Lorg/mapsforge/map/util/PausableThread$ThreadPriority;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
