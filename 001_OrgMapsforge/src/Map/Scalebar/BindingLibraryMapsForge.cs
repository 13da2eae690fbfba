/*
 * Wraps a Java scale-bar unit adapter so that managed code can call it through JNI. Each member
 * looks up its JNI method or field ID on first use, keeps it in a static field, and then calls the
 * Java object behind Handle. Every member finds the Java class through class_ref. Java local
 * references that come back are handed over with TransferLocalRef, so the conversion helpers take
 * ownership of them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Mapsforge.Map.Scalebar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='ImperialUnitAdapter']"
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/ImperialUnitAdapter", DoNotGenerateAcw = true)]
	public sealed class ImperialUnitAdapter : global::Java.Lang.Object, global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter
	{

		static IntPtr id_getMeterRatio;
		public unsafe double MeterRatio {
			[global::Android.Runtime.Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler")]
			get {
				// The ID is looked up only while the cached value is still zero, and later calls
				// reuse it.
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");

				return JNIEnv.CallDoubleMethod  (this.Handle, id_getMeterRatio);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref, which lets the class handle be kept
				// between calls.
				return JNIEnv.FindClass ("org/mapsforge/map/scalebar/ImperialUnitAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides report the Java class and the managed type of this binding to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImperialUnitAdapter); }
		}

		// The following are fields from: org.mapsforge.map.scalebar.ImperialUnitAdapter

		static IntPtr INSTANCE_jfieldId;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Mapsforge.Map.Scalebar.ImperialUnitAdapter Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/mapsforge/map/scalebar/ImperialUnitAdapter;");
				// INSTANCE is read as a static field on the class, so no object handle is needed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.ImperialUnitAdapter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says who owns that reference.
		/// </summary>
		internal ImperialUnitAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getScaleBarValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='ImperialUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScaleBarValues", "()[I", "")]
		public unsafe int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");

			// The Java int[] comes back as a local reference and is turned into a managed int
			// array.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_getScaleText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='ImperialUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getScaleText", "(I)Ljava/lang/String;", "")]
		public unsafe string GetScaleText (int p0)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");

			// A single stack-allocated JValue carries the int argument, since the Java method
			// takes exactly one parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
