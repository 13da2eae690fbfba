/*
 * Wraps a Java MapFileHeader that has no bound members. C# holds one by wrapping an existing
 * handle, and its class reference is looked up once and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Reader.Header {

	[global::Android.Runtime.Register ("org/mapsforge/map/reader/header/MapFileHeader", DoNotGenerateAcw=true)]
	public class MapFileHeader : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/reader/header/MapFileHeader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapFileHeader); }
		}

		protected MapFileHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
