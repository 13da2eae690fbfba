/*
 * Exposes four Java enum types and one Java class of static helpers to C# through JNI, each
 * wrapper finding its Java counterpart by its slash-separated class name. Every member takes the
 * same path: class_ref resolves the Java class and keeps the handle in java_class_handle, the
 * member looks up its field or method ID once and keeps it in a static IntPtr, then it calls
 * through JNIEnv and turns the returned local reference into a managed wrapper or array. The ID
 * fields start at IntPtr.Zero, so only the first use of a member pays for the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FillRule']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/FillRule", DoNotGenerateAcw=true)]
	public sealed class FillRule : global::Java.Lang.Enum {

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FillRule']/field[@name='EVEN_ODD']"
		[Register ("EVEN_ODD")]
		public static global::Org.Mapsforge.Core.Graphics.FillRule EvenOdd {
			// The field ID is cached but the constant is not, so every read of EvenOdd makes a JNI
			// static field read and a GetObject call.
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet; the descriptor must
				// match the Java field's declared type exactly, here an object of class
				// org/mapsforge/core/graphics/FillRule, or the lookup fails.
				if (EVEN_ODD_jfieldId == IntPtr.Zero)
					EVEN_ODD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVEN_ODD", "Lorg/mapsforge/core/graphics/FillRule;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to
				// GetObject, which then owns it, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FillRule> (JNIEnv.GetStaticObjectField (class_ref, EVEN_ODD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FillRule']/field[@name='NON_ZERO']"
		[Register ("NON_ZERO")]
		public static global::Org.Mapsforge.Core.Graphics.FillRule NonZero {
			// Same steps as EvenOdd but with its own ID field, NON_ZERO_jfieldId; the two IDs are
			// independent, so reading one constant does not prepare the other.
			get {
				if (NON_ZERO_jfieldId == IntPtr.Zero)
					NON_ZERO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NON_ZERO", "Lorg/mapsforge/core/graphics/FillRule;");
				// The Java field NON_ZERO is read again on each call, and the resulting local
				// reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FillRule> (JNIEnv.GetStaticObjectField (class_ref, NON_ZERO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared with new so FillRule keeps its own class handle instead of using the one the
		/// base type declares.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with a ref handle looks the class up only while java_class_handle is
				// still zero and afterwards returns the stored handle; every member of this class
				// passes class_ref, so a wrong name here breaks all of them.
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/core/graphics/FillRule", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the same handle as class_ref, so the base class and the static members refer to
		/// one Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Both threshold members must describe the same class: the Java FillRule above and the C#
		/// FillRule here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FillRule); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; because it is internal, outside code obtains
		/// values only through EvenOdd, NonZero, ValueOf or Values.
		/// </summary>
		internal FillRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FillRule']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FillRule;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FillRule ValueOf (string p0)
		{
			// The method ID is looked up once under the name valueOf and the signature that takes
			// a String and returns FillRule.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FillRule;");
			// Copies the C# string into a new Java string whose local reference is released in the
			// finally block; Java's enum valueOf matches constant names exactly, so "EVEN_ODD"
			// yields EvenOdd while "EvenOdd" or "even_odd" make the Java side throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure the argument's local reference is deleted even when the
			// Java call throws.
			try {
				// One JValue slot on the stack holds the single argument, and that memory ends
				// with this method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The constant comes back as a local reference whose ownership passes to GetObject
				// along with the wrapping.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FillRule> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is deleted here; the result reference now belongs to
				// the wrapper GetObject produced.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Stays zero until the first ValueOf call fills it.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FillRule']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/mapsforge/core/graphics/FillRule;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FillRule[] Values ()
		{
			// The ID of Java's static values() is fetched on the first call only.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/FillRule;");
			// Java's values() returns a new array holding every constant in declaration order;
			// GetArray turns it into a managed FillRule array and, with TransferLocalRef, takes
			// over the array's local reference.
			return (global::Org.Mapsforge.Core.Graphics.FillRule[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.FillRule));
		}

		/// <summary>
		/// Zero until Values runs once.
		/// </summary>
		static IntPtr id_values;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		static IntPtr EVEN_ODD_jfieldId;

		/// <summary>
		/// Like EVEN_ODD_jfieldId above, this stays zero until its own getter first runs.
		/// </summary>
		static IntPtr NON_ZERO_jfieldId;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Filter", DoNotGenerateAcw=true)]
	public sealed class Filter : global::Java.Lang.Enum {

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']/field[@name='GRAYSCALE']"
		[Register ("GRAYSCALE")]
		public static global::Org.Mapsforge.Core.Graphics.Filter Grayscale {
			// Filter follows the FillRule layout with four constants instead of two; each getter
			// owns one cached field ID and reads the Java static field on every call.
			get {
				if (GRAYSCALE_jfieldId == IntPtr.Zero)
					GRAYSCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRAYSCALE", "Lorg/mapsforge/core/graphics/Filter;");
				// The local reference for GRAYSCALE passes to GetObject, so nothing is deleted in
				// this getter.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.GetStaticObjectField (class_ref, GRAYSCALE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']/field[@name='GRAYSCALE_INVERT']"
		[Register ("GRAYSCALE_INVERT")]
		public static global::Org.Mapsforge.Core.Graphics.Filter GrayscaleInvert {
			// GrayscaleInvert uses GRAYSCALE_INVERT_jfieldId alone; pairing a getter with another
			// getter's ID field would return the wrong constant once that field was filled.
			get {
				if (GRAYSCALE_INVERT_jfieldId == IntPtr.Zero)
					GRAYSCALE_INVERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRAYSCALE_INVERT", "Lorg/mapsforge/core/graphics/Filter;");
				// Reads the Java field GRAYSCALE_INVERT each time; only the lookup of its ID is
				// skipped after the first call.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.GetStaticObjectField (class_ref, GRAYSCALE_INVERT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']/field[@name='INVERT']"
		[Register ("INVERT")]
		public static global::Org.Mapsforge.Core.Graphics.Filter Invert {
			// The field name INVERT and the descriptor must both agree with the Java class,
			// otherwise GetStaticFieldID fails on first use.
			get {
				if (INVERT_jfieldId == IntPtr.Zero)
					INVERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVERT", "Lorg/mapsforge/core/graphics/Filter;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.GetStaticObjectField (class_ref, INVERT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Org.Mapsforge.Core.Graphics.Filter None {
			// Returns the Java constant named NONE wrapped as a Filter, which is an object and not
			// a C# null.
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lorg/mapsforge/core/graphics/Filter;");
				// Ownership of the returned local reference moves to GetObject, as in the other
				// getters.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shadows the base member with new so Filter caches its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolved by the name org/mapsforge/core/graphics/Filter; all four getters plus
				// ValueOf and Values go through it.
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/core/graphics/Filter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same handle as class_ref, given to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names the C# type that matches the Java class from ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Filter); }
		}

		/// <summary>
		/// Internal, so Filter values come only from the Java side through the getters, ValueOf or
		/// Values.
		/// </summary>
		internal Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Filter;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Filter ValueOf (string p0)
		{
			// Cached lookup of the static valueOf that maps a String to a Filter.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/Filter;");
			// The Java string made here is a local reference that the finally block deletes; the
			// name must match a constant exactly, for example "GRAYSCALE_INVERT".
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result reference goes to GetObject with TransferLocalRef, so only the
				// argument is freed afterwards.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the argument string never outlives
				// this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Zero until the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='Filter']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/mapsforge/core/graphics/Filter;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.Filter[] Values ()
		{
			// First call fetches the ID of values() and keeps it.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/Filter;");
			// Each call receives a new Java array of the four constants and converts it into a
			// managed Filter array.
			return (global::Org.Mapsforge.Core.Graphics.Filter[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.Filter));
		}

		/// <summary>
		/// Zero until Values is first called.
		/// </summary>
		static IntPtr id_values;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		static IntPtr GRAYSCALE_jfieldId;

		/// <summary>
		/// Field ID cache for GrayscaleInvert, zero until that getter first runs.
		/// </summary>
		static IntPtr GRAYSCALE_INVERT_jfieldId;

		/// <summary>
		/// Field ID cache for Invert.
		/// </summary>
		static IntPtr INVERT_jfieldId;

		/// <summary>
		/// Field ID cache for None.
		/// </summary>
		static IntPtr NONE_jfieldId;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/FontFamily", DoNotGenerateAcw=true)]
	public sealed class FontFamily : global::Java.Lang.Enum {

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Org.Mapsforge.Core.Graphics.FontFamily Default {
			// FontFamily follows the same layout, adding FromString next to ValueOf; each constant
			// getter still reads its Java field on every call.
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lorg/mapsforge/core/graphics/FontFamily;");
				// Wraps the local reference read from DEFAULT, handing its ownership to GetObject.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontFamily> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/field[@name='MONOSPACE']"
		[Register ("MONOSPACE")]
		public static global::Org.Mapsforge.Core.Graphics.FontFamily Monospace {
			// MONOSPACE has its own ID field, filled on the first read of this property.
			get {
				if (MONOSPACE_jfieldId == IntPtr.Zero)
					MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOSPACE", "Lorg/mapsforge/core/graphics/FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontFamily> (JNIEnv.GetStaticObjectField (class_ref, MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/field[@name='SANS_SERIF']"
		[Register ("SANS_SERIF")]
		public static global::Org.Mapsforge.Core.Graphics.FontFamily SansSerif {
			// The C# name SansSerif differs from the Java field name SANS_SERIF, and only the Java
			// name is used in the lookup.
			get {
				if (SANS_SERIF_jfieldId == IntPtr.Zero)
					SANS_SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF", "Lorg/mapsforge/core/graphics/FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontFamily> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/field[@name='SERIF']"
		[Register ("SERIF")]
		public static global::Org.Mapsforge.Core.Graphics.FontFamily Serif {
			// Reads the Java constant SERIF; the cached ID saves only the lookup, not the field
			// read.
			get {
				if (SERIF_jfieldId == IntPtr.Zero)
					SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIF", "Lorg/mapsforge/core/graphics/FontFamily;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontFamily> (JNIEnv.GetStaticObjectField (class_ref, SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolved by the name org/mapsforge/core/graphics/FontFamily and stored in
				// java_class_handle after the first success.
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/core/graphics/FontFamily", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matching C# type for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FontFamily); }
		}

		/// <summary>
		/// Internal constructor, so FontFamily values come only from the Java side.
		/// </summary>
		internal FontFamily (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontFamily;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FontFamily FromString (string p0)
		{
			// FromString calls the Java static method fromString; which strings it accepts is
			// decided by that Java method, not by this wrapper.
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontFamily;");
			// The argument becomes a Java string whose local reference is deleted in the finally
			// block, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result's local reference passes to GetObject, which owns it from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontFamily> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument; the result belongs to the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Zero until FromString first runs; kept apart from the valueOf ID because the two methods
		/// are different Java methods.
		/// </summary>
		static IntPtr id_fromString_Ljava_lang_String_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontFamily;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FontFamily ValueOf (string p0)
		{
			// Cached lookup of the Java enum's own valueOf.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontFamily;");
			// valueOf needs the exact constant name, so "SANS_SERIF" matches while "sans_serif"
			// makes the Java side throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Passes the one-slot argument array and wraps the returned constant.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontFamily> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string in all cases.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Zero until the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontFamily']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/mapsforge/core/graphics/FontFamily;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FontFamily[] Values ()
		{
			// The values() ID is looked up on the first call only.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/FontFamily;");
			// Each call gets a new Java array of all four constants in declaration order and
			// converts it to FontFamily[].
			return (global::Org.Mapsforge.Core.Graphics.FontFamily[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.FontFamily));
		}

		/// <summary>
		/// Zero until Values first runs.
		/// </summary>
		static IntPtr id_values;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		static IntPtr DEFAULT_jfieldId;

		/// <summary>
		/// Field ID cache for Monospace.
		/// </summary>
		static IntPtr MONOSPACE_jfieldId;

		/// <summary>
		/// Field ID cache for SansSerif.
		/// </summary>
		static IntPtr SANS_SERIF_jfieldId;

		/// <summary>
		/// Field ID cache for Serif.
		/// </summary>
		static IntPtr SERIF_jfieldId;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/FontStyle", DoNotGenerateAcw=true)]
	public sealed class FontStyle : global::Java.Lang.Enum {

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/field[@name='BOLD']"
		[Register ("BOLD")]
		public static global::Org.Mapsforge.Core.Graphics.FontStyle Bold {
			// FontStyle has the same structure as FontFamily, with four constants, FromString,
			// ValueOf and Values.
			get {
				if (BOLD_jfieldId == IntPtr.Zero)
					BOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOLD", "Lorg/mapsforge/core/graphics/FontStyle;");
				// GetObject takes over the local reference read from BOLD.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontStyle> (JNIEnv.GetStaticObjectField (class_ref, BOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/field[@name='BOLD_ITALIC']"
		[Register ("BOLD_ITALIC")]
		public static global::Org.Mapsforge.Core.Graphics.FontStyle BoldItalic {
			// The C# name BoldItalic maps to the Java field BOLD_ITALIC; only the Java name is
			// used in the lookup.
			get {
				if (BOLD_ITALIC_jfieldId == IntPtr.Zero)
					BOLD_ITALIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOLD_ITALIC", "Lorg/mapsforge/core/graphics/FontStyle;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontStyle> (JNIEnv.GetStaticObjectField (class_ref, BOLD_ITALIC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/field[@name='ITALIC']"
		[Register ("ITALIC")]
		public static global::Org.Mapsforge.Core.Graphics.FontStyle Italic {
			// Looks up ITALIC_jfieldId once, then reads the field on every call.
			get {
				if (ITALIC_jfieldId == IntPtr.Zero)
					ITALIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ITALIC", "Lorg/mapsforge/core/graphics/FontStyle;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontStyle> (JNIEnv.GetStaticObjectField (class_ref, ITALIC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static global::Org.Mapsforge.Core.Graphics.FontStyle Normal {
			// Returns the Java constant NORMAL as a wrapper, with its local reference passed to
			// GetObject.
			get {
				if (NORMAL_jfieldId == IntPtr.Zero)
					NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lorg/mapsforge/core/graphics/FontStyle;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontStyle> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Looked up by the name org/mapsforge/core/graphics/FontStyle; every member here
				// depends on this resolving.
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/core/graphics/FontStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matching C# type for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FontStyle); }
		}

		/// <summary>
		/// Internal, so callers cannot build FontStyle values from C#.
		/// </summary>
		internal FontStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontStyle;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FontStyle FromString (string p0)
		{
			// Forwards to the Java static method fromString; the Java side decides what strings it
			// accepts.
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontStyle;");
			// The argument's Java string is a local reference freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned constant's local reference goes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontStyle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Zero until the first FromString call.
		/// </summary>
		static IntPtr id_fromString_Ljava_lang_String_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontStyle;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FontStyle ValueOf (string p0)
		{
			// Cached lookup of the enum's valueOf.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/core/graphics/FontStyle;");
			// The name must match a Java constant exactly, for example "BOLD_ITALIC", or the Java
			// side throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wraps the returned constant, handing its ownership to GetObject.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.FontStyle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Zero until ValueOf first runs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='FontStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/mapsforge/core/graphics/FontStyle;", "")]
		public static unsafe global::Org.Mapsforge.Core.Graphics.FontStyle[] Values ()
		{
			// Looks up values() once.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/core/graphics/FontStyle;");
			// Converts the new Java array of constants into FontStyle[] and takes over the array's
			// local reference.
			return (global::Org.Mapsforge.Core.Graphics.FontStyle[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Graphics.FontStyle));
		}

		/// <summary>
		/// Zero until Values first runs.
		/// </summary>
		static IntPtr id_values;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		static IntPtr BOLD_jfieldId;

		/// <summary>
		/// Field ID cache for BoldItalic.
		/// </summary>
		static IntPtr BOLD_ITALIC_jfieldId;

		/// <summary>
		/// Field ID cache for Italic.
		/// </summary>
		static IntPtr ITALIC_jfieldId;

		/// <summary>
		/// Field ID cache for Normal.
		/// </summary>
		static IntPtr NORMAL_jfieldId;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='GraphicUtils']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/GraphicUtils", DoNotGenerateAcw=true)]
	public sealed class GraphicUtils : global::Java.Lang.Object {
		/// <summary>
		/// GraphicUtils keeps its own class handle; both of its methods are static and call through
		/// it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/core/graphics/GraphicUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same handle as class_ref, given to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicUtils); }
		}

		/// <summary>
		/// With only this internal constructor and a sealed class, C# code uses GraphicUtils
		/// through its static methods and never creates one.
		/// </summary>
		internal GraphicUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='GraphicUtils']/method[@name='filterColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.mapsforge.core.graphics.Filter']]"
		[Register ("filterColor", "(ILorg/mapsforge/core/graphics/Filter;)I", "")]
		public static unsafe int FilterColor (int p0, global::Org.Mapsforge.Core.Graphics.Filter p1)
		{
			// The ID is looked up under filterColor with a signature taking an int and a Filter
			// and returning an int.
			if (id_filterColor_ILorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_filterColor_ILorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetStaticMethodID (class_ref, "filterColor", "(ILorg/mapsforge/core/graphics/Filter;)I");
			// Two stack slots hold the arguments in the order the Java signature lists them.
			JValue* __args = stackalloc JValue [2];
			// The int is passed as a Java int with all 32 bits kept, so a negative value such as
			// -1 arrives as -1.
			__args [0] = new JValue (p0);
			// The Filter wrapper is passed as its Java object reference, so the Java method
			// receives the same constant the wrapper holds.
			__args [1] = new JValue (p1);
			// CallStaticIntMethod returns a plain int, so unlike the enum members there is no
			// reference to own or release.
			int __ret =  JNIEnv.CallStaticIntMethod (class_ref, id_filterColor_ILorg_mapsforge_core_graphics_Filter_, __args);
			return __ret;
		}

		/// <summary>
		/// Zero until FilterColor first runs.
		/// </summary>
		static IntPtr id_filterColor_ILorg_mapsforge_core_graphics_Filter_;

		// AUTO-GENERATED FROM Metadata.xml, DO NOT MODIFY
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='GraphicUtils']/method[@name='getAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAlpha", "(I)I", "")]
		public static unsafe int GetAlpha (int p0)
		{
			// Looks up the static getAlpha with signature int to int on the first call.
			if (id_getAlpha_I == IntPtr.Zero)
				id_getAlpha_I = JNIEnv.GetStaticMethodID (class_ref, "getAlpha", "(I)I");
			// The single int argument goes into one stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns whatever int the Java getAlpha computes for p0; this wrapper adds no masking
			// or shifting.
			int __ret =  JNIEnv.CallStaticIntMethod (class_ref, id_getAlpha_I, __args);
			return __ret;
		}

		/// <summary>
		/// Zero until GetAlpha first runs.
		/// </summary>
		static IntPtr id_getAlpha_I;
	}
}
