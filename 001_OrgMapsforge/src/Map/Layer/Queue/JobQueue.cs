/*
 * Wraps a Java JobQueue with no bound members beyond the class lookup and a constructor for an
 * existing handle, so C# can hold a queue received from Java.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Queue {

	/// <summary>
	/// Records the Java bound T extends Job, which the C# class does not carry as a type parameter.
	/// </summary>
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.mapsforge.map.layer.queue.Job"})]
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/queue/JobQueue", DoNotGenerateAcw=true)]
	public class JobQueue : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/queue/JobQueue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JobQueue); }
		}

		protected JobQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
