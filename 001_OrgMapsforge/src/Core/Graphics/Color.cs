/*
 * Gives C# code the Java enum org.mapsforge.core.graphics.Color through JNI. Six static properties
 * read the constants Black, Blue, Green, Red, Transparent and White from the Java static fields,
 * and lookups by name go through ValueOf, while Values lists all constants; this binding has no
 * FromString. Each property and method resolves the Java class via class_ref and keeps the JNI
 * field or method ID in a static IntPtr after its first lookup.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Color", DoNotGenerateAcw=true)]
	public sealed class Color : global::Java.Lang.Enum {
		/// <summary>
		/// Cached field ID for BLACK; IntPtr.Zero means not resolved yet.
		/// </summary>
		static IntPtr BLACK_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/field[@name='BLACK']"
		[Register ("BLACK")]
		public static global::Org.Mapsforge.Core.Graphics.Color Black {
			get {
				if (BLACK_jfieldId == IntPtr.Zero)
					BLACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLACK", "Lorg/mapsforge/core/graphics/Color;");
				// The static field read yields a local reference that TransferLocalRef passes to
				// the wrapper to release, so each read cleans up after itself.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.GetStaticObjectField (class_ref, BLACK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for BLUE, resolved on first access.
		/// </summary>
		static IntPtr BLUE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/field[@name='BLUE']"
		[Register ("BLUE")]
		public static global::Org.Mapsforge.Core.Graphics.Color Blue {
			get {
				if (BLUE_jfieldId == IntPtr.Zero)
					BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUE", "Lorg/mapsforge/core/graphics/Color;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.GetStaticObjectField (class_ref, BLUE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for GREEN, resolved on first access.
		/// </summary>
		static IntPtr GREEN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/field[@name='GREEN']"
		[Register ("GREEN")]
		public static global::Org.Mapsforge.Core.Graphics.Color Green {
			get {
				if (GREEN_jfieldId == IntPtr.Zero)
					GREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREEN", "Lorg/mapsforge/core/graphics/Color;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.GetStaticObjectField (class_ref, GREEN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for RED, resolved on first access.
		/// </summary>
		static IntPtr RED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/field[@name='RED']"
		[Register ("RED")]
		public static global::Org.Mapsforge.Core.Graphics.Color Red {
			get {
				if (RED_jfieldId == IntPtr.Zero)
					RED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RED", "Lorg/mapsforge/core/graphics/Color;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.GetStaticObjectField (class_ref, RED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for TRANSPARENT, resolved on first access.
		/// </summary>
		static IntPtr TRANSPARENT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/field[@name='TRANSPARENT']"
		[Register ("TRANSPARENT")]
		public static global::Org.Mapsforge.Core.Graphics.Color Transparent {
			get {
				if (TRANSPARENT_jfieldId == IntPtr.Zero)
					TRANSPARENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSPARENT", "Lorg/mapsforge/core/graphics/Color;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.GetStaticObjectField (class_ref, TRANSPARENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for WHITE, resolved on first access.
		/// </summary>
		static IntPtr WHITE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/field[@name='WHITE']"
		[Register ("WHITE")]
		public static global::Org.Mapsforge.Core.Graphics.Color White {
			get {
				if (WHITE_jfieldId == IntPtr.Zero)
					WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WHITE", "Lorg/mapsforge/core/graphics/Color;");
				// Same read path as the other five constants: cached field ID, static field read,
				// wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.GetStaticObjectField (class_ref, WHITE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass stores the resolved Java class here through the ref argument the first time
		/// and returns the stored handle from then on; new hides the base enum's field so Color
		/// uses its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Color", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold pair names Color's Java class and managed type for the base wrapper's
		/// dispatch checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Color); }
		}

		/// <summary>
		/// Activation constructor: GetObject calls it to wrap a Java reference, with transfer
		/// setting ownership of javaReference.
		/// </summary>
		internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Color;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Color ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Color;");
			// NewString creates a Java local string from p0 that the finally block deletes after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Stack storage for the single argument, valid only while the JNI call runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf expects the exact constant name: "TRANSPARENT" returns the
				// same constant as Transparent, while "Transparent" matches no constant and the
				// Java side throws IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception, so the string reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Color']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Color;", "")]
		public static global::Org.Mapsforge.Core.Graphics.Color[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Color;");
			// The Java values() array, all constants in declaration order, becomes a managed
			// Color[]; TransferLocalRef lets GetArray release the Java array reference.
			return (global::Org.Mapsforge.Core.Graphics.Color[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Color));
		}

	}
}
