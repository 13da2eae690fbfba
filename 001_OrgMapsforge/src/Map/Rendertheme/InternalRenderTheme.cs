/*
 * Wraps a Java enum of built-in render themes that also implements IXmlRenderTheme. Osmarender
 * reads one constant from its Java static field, ValueOf and Values call the enum's static
 * lookups, and the three instance getters forward straight to the Java object. Every JNI field and
 * method ID is looked up on first use and cached in a static. Because the class is sealed, the
 * getters need no nonvirtual branch and there are no n_ callbacks, since no managed subclass can
 * override them.
 */
using System;
using System.Text;
using Android.Runtime;
using System.IO;

namespace Org.Mapsforge.Map.Rendertheme {
	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/InternalRenderTheme", DoNotGenerateAcw=true)]
	public sealed partial class InternalRenderTheme : global::Java.Lang.Enum, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme {
		/// <summary>
		/// Field ID of the OSMARENDER static. It is resolved once and then reused on every read of
		/// Osmarender.
		/// </summary>
		static IntPtr OSMARENDER_jfieldId;
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.Register ("OSMARENDER")]
		public static global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme Osmarender {
			get {
				if (OSMARENDER_jfieldId == IntPtr.Zero)
					OSMARENDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OSMARENDER", "Lorg/mapsforge/map/rendertheme/InternalRenderTheme;");
				// The static field is read again on each access. GetObject takes the returned
				// local reference and gives back the managed wrapper for it.
				return Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme> (JNIEnv.GetStaticObjectField (class_ref, OSMARENDER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// FindClass caches the class handle in java_class_handle, so the lookup by name
				// happens only once.
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/InternalRenderTheme", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalRenderTheme); }
		}

		/// <summary>
		/// Internal, so instances come only from Java (the enum constants) through GetObject, never
		/// from managed construction.
		/// </summary>
		internal InternalRenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getMenuCallback;
		public unsafe global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback MenuCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='InternalRenderTheme']/method[@name='getMenuCallback' and count(parameter)=0]"
			[Register ("getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
			get {
				if (id_getMenuCallback == IntPtr.Zero)
					id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;");
				// A plain virtual call is enough here. The type is sealed, so the subclass path
				// used by ExternalRenderTheme cannot arise.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRelativePathPrefix;
		public unsafe string RelativePathPrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='InternalRenderTheme']/method[@name='getRelativePathPrefix' and count(parameter)=0]"
			[Register ("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
			get {
				if (id_getRelativePathPrefix == IntPtr.Zero)
					id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed one and takes ownership
				// of its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRenderThemeAsStream;
		public unsafe global::System.IO.Stream RenderThemeAsStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='InternalRenderTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
			[Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
			get {
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
				// The Java InputStream is presented as a System.IO.Stream; the caller reads the
				// built-in theme's XML through it.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='InternalRenderTheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/rendertheme/InternalRenderTheme;", "")]
		public static unsafe global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/rendertheme/InternalRenderTheme;");
			// The name goes to Java as a local string reference, which the finally block frees
			// even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A name that matches no constant makes the Java enum valueOf throw, and that
				// surfaces here as a Java exception.
				return Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='InternalRenderTheme']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/mapsforge/map/rendertheme/InternalRenderTheme;", "")]
		public static unsafe global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/map/rendertheme/InternalRenderTheme;");
			// Java's values() returns a new array of the constants. GetArray turns it into a
			// managed array whose element type is InternalRenderTheme.
			return (global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Map.Rendertheme.InternalRenderTheme));
		}

	}
}
