/*
 * Lets .NET code use a Java object that supplies a render theme. The interface exposes the
 * object's menu callback, relative path prefix and theme stream, and the invoker class wraps a
 * Java instance behind that interface. Each invoker getter looks up its Java method ID on first
 * use, calls it through JNI, and turns the returned local reference into a managed object, string
 * or Stream. The static n_ callbacks work in the other direction: they read a managed
 * implementation and hand Java a new local reference. The invoker holds a global reference to the
 * object's class from construction until Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Org.Mapsforge.Map.Rendertheme {
	public partial interface IXmlRenderTheme : IJavaObject {

		IXmlRenderThemeMenuCallback MenuCallback {
			get;
		}

		string RelativePathPrefix {
			get;
		}

		Stream RenderThemeAsStream {
			get;
		}

	}

	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/XmlRenderTheme", DoNotGenerateAcw=true)]
	internal class IXmlRenderThemeInvoker : Java.Lang.Object, IXmlRenderTheme {

		/// <summary>
		/// Global reference to the Java interface type, found once when this type initializes;
		/// Validate checks every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/rendertheme/XmlRenderTheme");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be any class
		/// implementing the interface; method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXmlRenderThemeInvoker); }
		}
		public static IXmlRenderTheme GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IXmlRenderTheme> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to an object that does not implement
		/// the Java interface throws InvalidCastException before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.rendertheme.XmlRenderTheme"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete means a second Dispose finds zero and skips the delete, so the
		/// same global reference is not released twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one so it
		/// outlives this JNI frame; the local is then deleted to free its slot.
		/// </summary>
		public IXmlRenderThemeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getMenuCallback;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in a static, so
		/// every later request returns the same delegate.
		/// </summary>
		static Delegate GetGetMenuCallbackHandler ()
		{
			if (cb_getMenuCallback == null)
				cb_getMenuCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMenuCallback);
			return cb_getMenuCallback;
		}

		/// <summary>
		/// Finds the managed object without taking ownership of the handle (DoNotTransfer), reads
		/// MenuCallback, and returns it as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetMenuCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MenuCallback);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getMenuCallback;
		public unsafe global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback MenuCallback {
			get {
				if (id_getMenuCallback == IntPtr.Zero)
					id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;");
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod  (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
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
			global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RelativePathPrefix);
		}
		#pragma warning restore 0169

		IntPtr id_getRelativePathPrefix;
		public unsafe string RelativePathPrefix {
			get {
				if (id_getRelativePathPrefix == IntPtr.Zero)
					id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string, and TransferLocalRef
				// releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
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
			global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter presents the managed Stream to Java as a java.io.InputStream
			// handle.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
		}
		#pragma warning restore 0169

		IntPtr id_getRenderThemeAsStream;
		public unsafe global::System.IO.Stream RenderThemeAsStream {
			get {
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
				// InputStreamInvoker wraps the returned java.io.InputStream so that managed code
				// reads it as a Stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
