/*
 * Binds the Java enum org.mapsforge.core.graphics.Align for C# through JNI. Each static property
 * reads one constant from its Java static field, and FromString, ValueOf and Values call the
 * matching static Java methods. Every path resolves the Java class through class_ref and keeps its
 * field or method ID in a static IntPtr after the first lookup, so later calls skip that JNI round
 * trip. Managed instances come only from wrapping Java references through the internal
 * constructor.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Align", DoNotGenerateAcw=true)]
	public sealed class Align : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for CENTER; IntPtr.Zero means it has not been looked up yet, and the
		/// getter fills it in once.
		/// </summary>
		static IntPtr CENTER_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']/field[@name='CENTER']"
		[Register ("CENTER")]
		public static global::Org.Mapsforge.Core.Graphics.Align Center {
			get {
				if (CENTER_jfieldId == IntPtr.Zero)
					CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lorg/mapsforge/core/graphics/Align;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef hands
				// it to the wrapper, which releases it, so repeated reads of Center leave no local
				// references behind.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Align> (JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LEFT, resolved lazily like CENTER's.
		/// </summary>
		static IntPtr LEFT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::Org.Mapsforge.Core.Graphics.Align Left {
			get {
				if (LEFT_jfieldId == IntPtr.Zero)
					LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lorg/mapsforge/core/graphics/Align;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Align> (JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for RIGHT, cached on first read.
		/// </summary>
		static IntPtr RIGHT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::Org.Mapsforge.Core.Graphics.Align Right {
			get {
				if (RIGHT_jfieldId == IntPtr.Zero)
					RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lorg/mapsforge/core/graphics/Align;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Align> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass fills this through its ref argument on the first call and returns the stored
		/// handle afterwards; the new modifier hides the base enum's member so Align resolves its
		/// own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Align", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding covers; WorkingSetCache.SetWorkingSet compares GetType() with ThresholdType
		/// to pick its call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Align); }
		}

		/// <summary>
		/// Activation constructor used when GetObject wraps a Java reference; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		internal Align (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Align;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Align FromString (string p0)
		{
			// Like the static fromString on the other enums, this one is invoked on the
			// class reference.
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Align;");
			// NewString copies p0 into a Java string held as a local reference, which the finally
			// block deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, needed only for the duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Align> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Align;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Align ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Align;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java enum's valueOf matches the exact constant name: "LEFT" gives the same
				// constant as Left, while "left" matches none and the Java side throws
				// IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Align> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed here as well, so each ValueOf call leaves no local string reference
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Align']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Align;", "")]
		public static global::Org.Mapsforge.Core.Graphics.Align[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Align;");
			// values() returns a Java array of all constants in declaration order; GetArray
			// converts it to a managed Align[] and, through TransferLocalRef, releases the Java
			// array reference.
			return (global::Org.Mapsforge.Core.Graphics.Align[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Align));
		}

	}
}
