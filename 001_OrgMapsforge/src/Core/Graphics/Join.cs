/*
 * Exposes the Java enum org.mapsforge.core.graphics.Join to .NET through the constants Bevel,
 * Miter and Round and the static methods fromString, valueOf and values. Each constant getter
 * caches the static field ID on first use, reads the field from Java and hands the returned local
 * reference to GetObject with TransferLocalRef. Every read therefore calls into Java. The two
 * string methods turn the .NET string into a Java string, call the static method and delete that
 * string in a finally block. All lookups go through class_ref, which finds the Java class and
 * caches its handle.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Join", DoNotGenerateAcw=true)]
	public sealed class Join : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache shared by every caller. Zero means the lookup has not happened yet.
		/// </summary>
		static IntPtr BEVEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']/field[@name='BEVEL']"
		[global::Android.Runtime.Register ("BEVEL")]
		public static global::Org.Mapsforge.Core.Graphics.Join Bevel {
			get {
				if (BEVEL_jfieldId == IntPtr.Zero)
					BEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BEVEL", "Lorg/mapsforge/core/graphics/Join;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef lets
				// GetObject take it over and release it, so repeated reads do not pile up
				// references.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Join> (JNIEnv.GetStaticObjectField (class_ref, BEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MITER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']/field[@name='MITER']"
		[global::Android.Runtime.Register ("MITER")]
		public static global::Org.Mapsforge.Core.Graphics.Join Miter {
			get {
				if (MITER_jfieldId == IntPtr.Zero)
					MITER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MITER", "Lorg/mapsforge/core/graphics/Join;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Join> (JNIEnv.GetStaticObjectField (class_ref, MITER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ROUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']/field[@name='ROUND']"
		[global::Android.Runtime.Register ("ROUND")]
		public static global::Org.Mapsforge.Core.Graphics.Join Round {
			get {
				if (ROUND_jfieldId == IntPtr.Zero)
					ROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROUND", "Lorg/mapsforge/core/graphics/Join;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Join> (JNIEnv.GetStaticObjectField (class_ref, ROUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class it finds there, so later
		/// reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Join", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Join); }
		}

		/// <summary>
		/// Internal, so instances only wrap references returned from Java and .NET code cannot
		/// create new constants.
		/// </summary>
		internal Join (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Join;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Join FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Join;");
			// The Java string is a local reference, and the finally block deletes it whether the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned constant arrives as a local reference that GetObject takes over
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Join> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Join;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Join ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Join;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Join> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Join']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Join;", "")]
		public static global::Org.Mapsforge.Core.Graphics.Join[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Join;");
			// GetArray converts the returned Java array into a managed Join[] and releases the
			// array reference through TransferLocalRef.
			return (global::Org.Mapsforge.Core.Graphics.Join[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Join));
		}

	}
}
