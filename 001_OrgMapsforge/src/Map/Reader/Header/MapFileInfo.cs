/*
 * Wraps a Java MapFileInfo with no bound members, so C# can only hold and pass an instance wrapped
 * from an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Reader.Header {

	[global::Android.Runtime.Register ("org/mapsforge/map/reader/header/MapFileInfo", DoNotGenerateAcw=true)]
	public class MapFileInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/reader/header/MapFileInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapFileInfo); }
		}

		protected MapFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
