/*
 * Wraps the Java singleton that gives the scale bar metric units through IDistanceUnitAdapter.
 * Instance reads the Java INSTANCE field, and the other members forward one call each to that
 * object: MeterRatio returns a double, GetScaleBarValues returns a Java int array as a managed
 * int[], and GetScaleText turns an int into a string built on the Java side. Each JNI field or
 * method ID is looked up once and cached in a static.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Org.Mapsforge.Map.Scalebar {
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/MetricUnitAdapter", DoNotGenerateAcw=true)]
	public sealed partial class MetricUnitAdapter : global::Java.Lang.Object, global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter {
		static IntPtr INSTANCE_jfieldId;
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Mapsforge.Map.Scalebar.MetricUnitAdapter Instance {
			get {
				// The static field is re-read on every access. GetObject takes over the returned
				// local reference and returns the managed wrapper.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/mapsforge/map/scalebar/MetricUnitAdapter;");
				return Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MetricUnitAdapter> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/scalebar/MetricUnitAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MetricUnitAdapter); }
		}

		/// <summary>
		/// Internal, so managed code cannot construct this type; wrappers come only from Java
		/// references passed to GetObject.
		/// </summary>
		internal MetricUnitAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getMeterRatio;
		public unsafe double MeterRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MetricUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
			[Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler")]
			get {
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
				// CallDoubleMethod returns the primitive value directly, so there is no JNI
				// reference to release.
				return JNIEnv.CallDoubleMethod (Handle, id_getMeterRatio);
			}
		}

		static IntPtr id_getScaleBarValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MetricUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		[Register ("getScaleBarValues", "()[I", "")]
		public unsafe int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
			// GetArray builds a managed int[] from the Java array and takes ownership of its local
			// reference.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_getScaleText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MetricUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getScaleText", "(I)Ljava/lang/String;", "")]
		public unsafe string GetScaleText (int p0)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The int travels as a JNI primitive in a one-slot argument block. The returned Java
			// string is converted and its local reference released.
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
