/*
 * Wraps a Java MapViewPosition as an Observable subclass, so it inherits AddObserver and
 * RemoveObserver. It adds only its own class lookup, threshold type and a constructor that wraps
 * an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Model {

	[global::Android.Runtime.Register ("org/mapsforge/map/model/MapViewPosition", DoNotGenerateAcw=true)]
	public class MapViewPosition : global::Org.Mapsforge.Map.Model.Common.Observable {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/MapViewPosition", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapViewPosition); }
		}

		protected MapViewPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
