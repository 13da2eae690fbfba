/*
 * Wraps a Java XmlRenderThemeStyleMenu with no bound members; its constructor only wraps an
 * existing Java handle, so C# can receive and pass instances that Java created.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme {

	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/XmlRenderThemeStyleMenu", DoNotGenerateAcw=true)]
	public class XmlRenderThemeStyleMenu : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/XmlRenderThemeStyleMenu", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmlRenderThemeStyleMenu); }
		}

		protected XmlRenderThemeStyleMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
