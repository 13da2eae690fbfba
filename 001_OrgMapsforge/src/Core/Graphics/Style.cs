/*
 * Exposes the Java enum Style and its FILL and STROKE constants to .NET through JNI. The class is
 * resolved lazily through class_ref, and each static field or method ID is looked up on first use
 * and then cached in a static field. Fill and Stroke read the Java enum constants and wrap them as
 * Style objects. ValueOf and Values forward to the enum's static valueOf and values methods and
 * convert the results.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Style", DoNotGenerateAcw=true)]
	public sealed class Style : global::Java.Lang.Enum {
		static IntPtr FILL_jfieldId;

		[global::Android.Runtime.Register ("FILL")]
		public static Org.Mapsforge.Core.Graphics.Style Fill {
			get {
				// The field ID is fetched only while the cache is zero, so later reads skip the
				// lookup.
				if (FILL_jfieldId == IntPtr.Zero)
					FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILL", "Lorg/mapsforge/core/graphics/Style;");
				// TransferLocalRef passes ownership of the local reference returned by
				// GetStaticObjectField to the wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Style> (JNIEnv.GetStaticObjectField (class_ref, FILL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter, so the class is
				// looked up on first access and the stored handle is reused afterwards.
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Style", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both Threshold properties tell the Java.Lang.Object base which Java class and .NET type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Style); }
		}

		static IntPtr STROKE_jfieldId;

		[global::Android.Runtime.Register ("STROKE")]
		public static Org.Mapsforge.Core.Graphics.Style Stroke {
			get {
				if (STROKE_jfieldId == IntPtr.Zero)
					STROKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STROKE", "Lorg/mapsforge/core/graphics/Style;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Style> (JNIEnv.GetStaticObjectField (class_ref, STROKE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer flag decides whether this wrapper takes
		/// over the handle.
		/// </summary>
		internal Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Style;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Style ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Style;");
			// The .NET string becomes a Java local reference, which the finally block deletes
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Style> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Style;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Style[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Style;");
			// GetArray converts the returned Java array into a .NET Style array and takes
			// ownership of the local array reference.
			return (global::Org.Mapsforge.Core.Graphics.Style[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Style));
		}
	}
}
