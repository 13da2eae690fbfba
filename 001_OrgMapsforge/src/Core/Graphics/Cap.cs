/*
 * Exposes the Java enum org.mapsforge.core.graphics.Cap to C# by JNI. The Butt, Round and Square
 * properties each fetch one constant from a Java static field, and FromString, ValueOf and Values
 * forward a call to the static Java method of the same name. All of them reach the Java class
 * through class_ref, and each field or method ID is looked up once and kept in its own static
 * IntPtr for later calls.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Cap", DoNotGenerateAcw=true)]
	public sealed class Cap : global::Java.Lang.Enum {
		/// <summary>
		/// Cached field ID for BUTT; zero until the first read of Butt.
		/// </summary>
		static IntPtr BUTT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']/field[@name='BUTT']"
		[Register ("BUTT")]
		public static global::Org.Mapsforge.Core.Graphics.Cap Butt {
			get {
				if (BUTT_jfieldId == IntPtr.Zero)
					BUTT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUTT", "Lorg/mapsforge/core/graphics/Cap;");
				// TransferLocalRef makes the wrapper own and release the local reference that
				// GetStaticObjectField returned, so no reference leaks per read.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Cap> (JNIEnv.GetStaticObjectField (class_ref, BUTT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for ROUND, filled lazily like BUTT's.
		/// </summary>
		static IntPtr ROUND_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']/field[@name='ROUND']"
		[Register ("ROUND")]
		public static global::Org.Mapsforge.Core.Graphics.Cap Round {
			get {
				if (ROUND_jfieldId == IntPtr.Zero)
					ROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROUND", "Lorg/mapsforge/core/graphics/Cap;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Cap> (JNIEnv.GetStaticObjectField (class_ref, ROUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for SQUARE, same lazy caching.
		/// </summary>
		static IntPtr SQUARE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']/field[@name='SQUARE']"
		[Register ("SQUARE")]
		public static global::Org.Mapsforge.Core.Graphics.Cap Square {
			get {
				if (SQUARE_jfieldId == IntPtr.Zero)
					SQUARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SQUARE", "Lorg/mapsforge/core/graphics/Cap;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Cap> (JNIEnv.GetStaticObjectField (class_ref, SQUARE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Written by FindClass through the ref argument on first use and returned as is later; new
		/// hides the inherited enum member so Cap resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Cap", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members identify Cap to the base wrapper, which uses them to tell this
		/// binding from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cap); }
		}

		/// <summary>
		/// Wraps an existing Java reference when GetObject builds a Cap; transfer decides who owns
		/// that reference.
		/// </summary>
		internal Cap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Cap;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Cap FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Cap;");
			// Java local string made from p0; it must be deleted after the call, which the finally
			// block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Cap reference is local and becomes owned by the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Cap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Cap;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Cap ValueOf (string p0)
		{
			// Method ID for valueOf, looked up only when still zero.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Cap;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf takes the exact constant name: "ROUND" yields the same
				// constant as Round, while "Round" matches nothing and the Java call throws
				// IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Cap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so a throwing valueOf does not leave the string reference
				// alive.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Cap']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Cap;", "")]
		public static global::Org.Mapsforge.Core.Graphics.Cap[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Cap;");
			// GetArray turns the Java array from values() into a managed Cap[] in declaration
			// order, releasing the array's local reference.
			return (global::Org.Mapsforge.Core.Graphics.Cap[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Cap));
		}

	}
}
