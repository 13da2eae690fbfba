/*
 * Managed peer for the Java Tag class that binds no members; it is built only from existing Java
 * references, and the class handle is cached in java_class_handle after its first lookup.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Model {

	[global::Android.Runtime.Register ("org/mapsforge/core/model/Tag", DoNotGenerateAcw=true)]
	public class Tag : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/model/Tag", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tag); }
		}

		protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
