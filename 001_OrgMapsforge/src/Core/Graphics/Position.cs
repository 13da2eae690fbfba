/*
 * Exposes the Java enum org.mapsforge.core.graphics.Position to .NET through ten constants and the
 * static methods fromString, valueOf and values. The constants are Above, AboveLeft, AboveRight,
 * Auto, Below, BelowLeft, BelowRight, Center, Left and Right. Every constant getter follows one
 * pattern: cache the static field ID on first access, read the field through JNI, and wrap the
 * resulting local reference while handing its ownership to GetObject. The string methods create a
 * temporary Java string, call the static method on class_ref and delete the string afterwards,
 * even when the call fails. No constant value is held in .NET; each read asks Java.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Position", DoNotGenerateAcw=true)]
	public sealed class Position : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until Above is first read. The lookup happens once, and every later read reuses the
		/// ID.
		/// </summary>
		static IntPtr ABOVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='ABOVE']"
		[global::Android.Runtime.Register ("ABOVE")]
		public static global::Org.Mapsforge.Core.Graphics.Position Above {
			get {
				if (ABOVE_jfieldId == IntPtr.Zero)
					ABOVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABOVE", "Lorg/mapsforge/core/graphics/Position;");
				// GetStaticObjectField yields a fresh local reference on each read, and
				// TransferLocalRef passes it to GetObject to own and release.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, ABOVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant keeps its own field ID cache, so reading one constant looks up no other.
		/// </summary>
		static IntPtr ABOVE_LEFT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='ABOVE_LEFT']"
		[global::Android.Runtime.Register ("ABOVE_LEFT")]
		public static global::Org.Mapsforge.Core.Graphics.Position AboveLeft {
			get {
				if (ABOVE_LEFT_jfieldId == IntPtr.Zero)
					ABOVE_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABOVE_LEFT", "Lorg/mapsforge/core/graphics/Position;");
				// Same read as Above, for the field ABOVE_LEFT. The .NET name drops the
				// underscore, but the registered name and the looked-up name keep it.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, ABOVE_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ABOVE_RIGHT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='ABOVE_RIGHT']"
		[global::Android.Runtime.Register ("ABOVE_RIGHT")]
		public static global::Org.Mapsforge.Core.Graphics.Position AboveRight {
			get {
				if (ABOVE_RIGHT_jfieldId == IntPtr.Zero)
					ABOVE_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABOVE_RIGHT", "Lorg/mapsforge/core/graphics/Position;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, ABOVE_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AUTO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='AUTO']"
		[global::Android.Runtime.Register ("AUTO")]
		public static global::Org.Mapsforge.Core.Graphics.Position Auto {
			get {
				// Looked up by the Java name AUTO, with the same zero-until-first-read cache rule
				// as the others.
				if (AUTO_jfieldId == IntPtr.Zero)
					AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO", "Lorg/mapsforge/core/graphics/Position;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, AUTO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BELOW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='BELOW']"
		[global::Android.Runtime.Register ("BELOW")]
		public static global::Org.Mapsforge.Core.Graphics.Position Below {
			get {
				if (BELOW_jfieldId == IntPtr.Zero)
					BELOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELOW", "Lorg/mapsforge/core/graphics/Position;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, BELOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BELOW_LEFT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='BELOW_LEFT']"
		[global::Android.Runtime.Register ("BELOW_LEFT")]
		public static global::Org.Mapsforge.Core.Graphics.Position BelowLeft {
			get {
				if (BELOW_LEFT_jfieldId == IntPtr.Zero)
					BELOW_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELOW_LEFT", "Lorg/mapsforge/core/graphics/Position;");
				// The .NET name BelowLeft maps to the Java field BELOW_LEFT; only the Java
				// spelling is used in the lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, BELOW_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BELOW_RIGHT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='BELOW_RIGHT']"
		[global::Android.Runtime.Register ("BELOW_RIGHT")]
		public static global::Org.Mapsforge.Core.Graphics.Position BelowRight {
			get {
				// A read costs at most two JNI calls: a field ID lookup the first time, then one
				// field read every time.
				if (BELOW_RIGHT_jfieldId == IntPtr.Zero)
					BELOW_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELOW_RIGHT", "Lorg/mapsforge/core/graphics/Position;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, BELOW_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CENTER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='CENTER']"
		[global::Android.Runtime.Register ("CENTER")]
		public static global::Org.Mapsforge.Core.Graphics.Position Center {
			get {
				if (CENTER_jfieldId == IntPtr.Zero)
					CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lorg/mapsforge/core/graphics/Position;");
				// Center uses the same descriptor as every other constant here, since all of them
				// are fields of the enum's own type.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LEFT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='LEFT']"
		[global::Android.Runtime.Register ("LEFT")]
		public static global::Org.Mapsforge.Core.Graphics.Position Left {
			get {
				if (LEFT_jfieldId == IntPtr.Zero)
					LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lorg/mapsforge/core/graphics/Position;");
				// Left and Right are separate constants from AboveLeft, BelowLeft, AboveRight and
				// BelowRight, each with its own Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RIGHT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/field[@name='RIGHT']"
		[global::Android.Runtime.Register ("RIGHT")]
		public static global::Org.Mapsforge.Core.Graphics.Position Right {
			get {
				if (RIGHT_jfieldId == IntPtr.Zero)
					RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lorg/mapsforge/core/graphics/Position;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on first use, and
				// later reads return that stored handle.
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/Position", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java Position class to the base class, and ThresholdType names the matching
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Position); }
		}

		/// <summary>
		/// Internal, so .NET code obtains instances only from the constant getters and the static
		/// methods, each of which wraps a reference returned by Java.
		/// </summary>
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Position;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Position FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Position;");
			// NewString makes a local Java string reference, which the finally block deletes after
			// the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned reference is local, so TransferLocalRef gives GetObject ownership
				// of it.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Position;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Position ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Position;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Position']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/mapsforge/core/graphics/Position;", "")]
		public static global::Org.Mapsforge.Core.Graphics.Position[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Position;");
			// GetArray turns the Java array into a managed Position[] in Java's declaration order
			// and releases the array reference through TransferLocalRef.
			return (global::Org.Mapsforge.Core.Graphics.Position[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Position));
		}

	}
}
