/*
 * Wraps a Java render theme that is built from a path string or a File, with or without a menu
 * callback, so managed code can read its menu callback, relative path prefix and theme stream.
 * Each constructor creates the Java peer through JNI unless a handle is already bound, and each
 * getter calls into Java using a method ID that is cached in a static field after the first
 * lookup. The n_ methods run the other way: Java calls them through delegates built by the
 * Get…Handler methods, so a managed subclass that overrides a property answers Java callers too.
 * class_ref, ThresholdClass and ThresholdType name the Java class and the managed type that every
 * getter checks before it chooses virtual or nonvirtual dispatch.
 */
using System;
using System.Text;
using Android.Runtime;
using System.IO;
using Java.IO;

namespace Org.Mapsforge.Map.Rendertheme {
	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/ExternalRenderTheme", DoNotGenerateAcw=true)]
	public partial class ExternalRenderTheme : global::Java.Lang.Object, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme {
		/// <summary>
		/// Global reference to the Java class. It is IntPtr.Zero until the first FindClass through
		/// class_ref fills it, and that handle is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/ExternalRenderTheme", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class whose implementation the getters call nonvirtually when this
		/// object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this type with GetType(). When they are equal the object is exactly
		/// this wrapper type, and plain virtual Java dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExternalRenderTheme); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference it is given. GetObject uses this constructor when Java hands an
		/// instance to managed code.
		/// </summary>
		protected ExternalRenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the (String, XmlRenderThemeMenuCallback) constructor. It stays zero
		/// until the exact-type path first needs it.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/constructor[@name='ExternalRenderTheme' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.mapsforge.map.rendertheme.XmlRenderThemeMenuCallback']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", "")]
		public unsafe ExternalRenderTheme (string p0, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference. The finally block frees it whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument block lives on the stack only while the constructor runs; p1 goes
				// across as the handle of its Java peer.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs an instance of its own Java-side class. Creation
				// therefore goes by the subclass type and the constructor signature instead of by
				// this class's cached method ID.
				if (GetType () != typeof (ExternalRenderTheme)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object, and FinishCreateInstance runs
					// the Java constructor after SetHandle. If the Java constructor calls an
					// overridden method, the managed peer is therefore already bound to the
					// handle.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", __args);
					return;
				}

				// On the exact-type path, <init> is resolved once and the same ID is reused for
				// every later instance.
				if (id_ctor_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the String-only constructor, resolved lazily in the same way as the
		/// two-argument one.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/constructor[@name='ExternalRenderTheme' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ExternalRenderTheme (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The path string is converted to a Java local reference here and freed in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (ExternalRenderTheme)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Ljava_io_File_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/constructor[@name='ExternalRenderTheme' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='org.mapsforge.map.rendertheme.XmlRenderThemeMenuCallback']]"
		[Register (".ctor", "(Ljava/io/File;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", "")]
		public unsafe ExternalRenderTheme (global::Java.IO.File p0, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A File is already a Java object, so there is no local string reference to create or
			// free, and no try/finally is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (ExternalRenderTheme)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_, __args);
		}

		/// <summary>
		/// Cached ID of the File-only constructor, filled on the first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/constructor[@name='ExternalRenderTheme' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe ExternalRenderTheme (global::Java.IO.File p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// p0 is passed as the handle of its existing Java object.
			__args [0] = new JValue (p0);
			if (GetType () != typeof (ExternalRenderTheme)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
		}

		/// <summary>
		/// Holding the delegate in a static field keeps a single callback object reachable for the
		/// native method registered for getMenuCallback.
		/// </summary>
		static Delegate cb_getMenuCallback;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MenuCallback names this handler. It builds the delegate on its
		/// first call and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetMenuCallbackHandler ()
		{
			if (cb_getMenuCallback == null)
				cb_getMenuCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMenuCallback);
			return cb_getMenuCallback;
		}

		/// <summary>
		/// Java calls this for getMenuCallback when the object is a managed subclass. It finds the
		/// managed peer for the Java this with DoNotTransfer, because Java still owns that
		/// reference, reads the possibly overridden MenuCallback, and returns a fresh local
		/// reference to Java.
		/// </summary>
		static IntPtr n_GetMenuCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.ExternalRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MenuCallback);
		}
#pragma warning restore 0169

		static IntPtr id_getMenuCallback;
		public virtual unsafe global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback MenuCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/method[@name='getMenuCallback' and count(parameter)=0]"
			[Register ("getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
			get {
				if (id_getMenuCallback == IntPtr.Zero)
					id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;");

				// For this exact type, a virtual call lets Java dispatch normally. For a managed
				// subclass, a virtual call would reach the subclass's Java override, which calls
				// n_GetMenuCallback and comes back into this property in a loop. The nonvirtual
				// call on ThresholdClass runs this class's own Java implementation instead. The
				// method ID in that branch is looked up again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRelativePathPrefix;
#pragma warning disable 0169
		static Delegate GetGetRelativePathPrefixHandler ()
		{
			if (cb_getRelativePathPrefix == null)
				cb_getRelativePathPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRelativePathPrefix);
			return cb_getRelativePathPrefix;
		}

		static IntPtr n_GetRelativePathPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.ExternalRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed prefix goes back to Java as a new Java string local reference.
			return JNIEnv.NewString (__this.RelativePathPrefix);
		}
#pragma warning restore 0169

		static IntPtr id_getRelativePathPrefix;
		public virtual unsafe string RelativePathPrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/method[@name='getRelativePathPrefix' and count(parameter)=0]"
			[Register ("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
			get {
				if (id_getRelativePathPrefix == IntPtr.Zero)
					id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");

				// Uses the same virtual/nonvirtual split as MenuCallback. GetString turns the
				// returned Java string into a managed string and takes ownership of the local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRelativePathPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRenderThemeAsStream;
#pragma warning disable 0169
		static Delegate GetGetRenderThemeAsStreamHandler ()
		{
			if (cb_getRenderThemeAsStream == null)
				cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderThemeAsStream);
			return cb_getRenderThemeAsStream;
		}

		static IntPtr n_GetRenderThemeAsStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.ExternalRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter presents the managed Stream to Java as a java.io.InputStream so
			// the Java caller can read the theme from it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
		}
#pragma warning restore 0169

		static IntPtr id_getRenderThemeAsStream;
		public virtual unsafe global::System.IO.Stream RenderThemeAsStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/class[@name='ExternalRenderTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
			[Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
			get {
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");

				// InputStreamInvoker presents the returned Java InputStream as a System.IO.Stream,
				// and reads on it go through JNI to the Java stream.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderThemeAsStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
