/*
 * Has the same shape as the metric adapter, but for the Java nautical unit adapter singleton.
 * Instance fetches the Java INSTANCE object, and MeterRatio, GetScaleBarValues and GetScaleText
 * each forward one call to it with a method ID cached after its first lookup. The type is sealed
 * and its constructor is internal, so callers obtain it through Instance or through other
 * references that Java returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Org.Mapsforge.Map.Scalebar {
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/NauticalUnitAdapter", DoNotGenerateAcw=true)]
	public sealed partial class NauticalUnitAdapter : global::Java.Lang.Object, global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter {
		/// <summary>
		/// Field ID of the Java INSTANCE static. It is zero until Instance first resolves it.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Mapsforge.Map.Scalebar.NauticalUnitAdapter Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/mapsforge/map/scalebar/NauticalUnitAdapter;");
				// Each read fetches the field again, and the local reference it returns passes to
				// GetObject, which owns it from then on.
				return Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.NauticalUnitAdapter> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/scalebar/NauticalUnitAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NauticalUnitAdapter); }
		}

		/// <summary>
		/// Used only when a Java object is wrapped; there is no public way to create one from
		/// managed code.
		/// </summary>
		internal NauticalUnitAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getMeterRatio;
		public unsafe double MeterRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='NauticalUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
			[Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler")]
			get {
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
				// The ratio comes back as a primitive double, so no reference needs freeing.
				return JNIEnv.CallDoubleMethod (Handle, id_getMeterRatio);
			}
		}

		static IntPtr id_getScaleBarValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='NauticalUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		[Register ("getScaleBarValues", "()[I", "")]
		public unsafe int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
			// The Java int[] arrives as a local reference, which GetArray consumes while it builds
			// the managed int[].
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static IntPtr id_getScaleText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='NauticalUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getScaleText", "(I)Ljava/lang/String;", "")]
		public unsafe string GetScaleText (int p0)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
			// The single int argument goes in a stack-allocated block, and the Java string result
			// is converted to a managed string and its reference released.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
