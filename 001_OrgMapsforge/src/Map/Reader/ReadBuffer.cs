/*
 * Wraps a Java ReadBuffer and exposes its static maximum buffer size as a C# static property. The
 * getter and setter each cache their own static method ID and call the Java class directly, so no
 * instance or handle is involved.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Reader {

	[global::Android.Runtime.Register ("org/mapsforge/map/reader/ReadBuffer", DoNotGenerateAcw=true)]
	public class ReadBuffer : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/reader/ReadBuffer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReadBuffer); }
		}

		protected ReadBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMaximumBufferSize;
		static IntPtr id_setMaximumBufferSize_I;
		public static unsafe int MaximumBufferSize {
			[Register ("getMaximumBufferSize", "()I", "")]
			get {
				if (id_getMaximumBufferSize == IntPtr.Zero)
					id_getMaximumBufferSize = JNIEnv.GetStaticMethodID (class_ref, "getMaximumBufferSize", "()I");
				// Reads the current value from Java each time; nothing is cached on the C# side.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getMaximumBufferSize);
			}
			[Register ("setMaximumBufferSize", "(I)V", "")]
			set {
				if (id_setMaximumBufferSize_I == IntPtr.Zero)
					id_setMaximumBufferSize_I = JNIEnv.GetStaticMethodID (class_ref, "setMaximumBufferSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// No range check happens here; any value, including zero or a negative one, goes
				// to Java unchanged.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setMaximumBufferSize_I, __args);
			}
		}
	}
}
