using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Display", DoNotGenerateAcw=true)]
	public sealed class Display : global::Java.Lang.Enum {
		/// <summary>
		/// The ALWAYS field ID is cached after the first lookup.
		/// </summary>
		static IntPtr ALWAYS_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']/field[@name='ALWAYS']"
		[Register ("ALWAYS")]
		public static global::Org.Mapsforge.Core.Graphics.Display Always {
			get {
				if (ALWAYS_jfieldId == IntPtr.Zero)
					ALWAYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALWAYS", "Lorg/mapsforge/core/graphics/Display;");
				// A new wrapper is made on every read, and TransferLocalRef hands the local
				// reference to it.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (JNIEnv.GetStaticObjectField (class_ref, ALWAYS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name keeps the Java constant name IFSPACE as a single word.
		/// </summary>
		static IntPtr IFSPACE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']/field[@name='IFSPACE']"
		[Register ("IFSPACE")]
		public static global::Org.Mapsforge.Core.Graphics.Display Ifspace {
			get {
				if (IFSPACE_jfieldId == IntPtr.Zero)
					IFSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IFSPACE", "Lorg/mapsforge/core/graphics/Display;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (JNIEnv.GetStaticObjectField (class_ref, IFSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NEVER_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']/field[@name='NEVER']"
		[Register ("NEVER")]
		public static global::Org.Mapsforge.Core.Graphics.Display Never {
			get {
				if (NEVER_jfieldId == IntPtr.Zero)
					NEVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEVER", "Lorg/mapsforge/core/graphics/Display;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (JNIEnv.GetStaticObjectField (class_ref, NEVER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base Enum handle so this type caches the Display class separately.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Display", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to choose the kind of call made for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Display); }
		}

		/// <summary>
		/// Internal because Display values come only from the Java constants.
		/// </summary>
		internal Display (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Display;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Display FromString (string p0)
		{
			// A static Java method, so it is called on the class reference and not on an instance.
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Display;");
			// The local string reference is deleted in finally even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Display;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Display ValueOf (string p0)
		{
			// valueOf needs an exact constant name; Java throws for any other string.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Display;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Display']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Display;", "")]
		public static global::Org.Mapsforge.Core.Graphics.Display[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Display;");
			// Converts the Java array to Display wrappers; the local array reference is
			// transferred into that conversion.
			return (global::Org.Mapsforge.Core.Graphics.Display[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Display));
		}

	}
}
