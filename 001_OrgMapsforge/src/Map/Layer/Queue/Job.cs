/*
 * Wraps a Java Job object with no bound members. C# gets only its class lookup, its threshold type
 * and a constructor that wraps an existing Java handle, so instances come from Java.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Queue {

	[global::Android.Runtime.Register ("org/mapsforge/map/layer/queue/Job", DoNotGenerateAcw=true)]
	public class Job : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/queue/Job", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Job); }
		}

		protected Job (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
