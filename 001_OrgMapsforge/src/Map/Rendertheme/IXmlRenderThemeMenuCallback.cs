/*
 * Bridges a Java callback that, given a style menu, answers with a set of category names. The
 * invoker wraps a Java instance behind the managed interface. GetCategories passes the menu as a
 * single JNI argument and wraps the returned java.util.Set as an ICollection<string>. The static
 * callback path does the reverse for a managed implementation, turning its collection into a Java
 * Set handle. The invoker keeps a global reference to the object's class from construction until
 * Dispose, and looks up method IDs on that class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Mapsforge.Map.Rendertheme {
	public partial interface IXmlRenderThemeMenuCallback : IJavaObject {

		global::System.Collections.Generic.ICollection<string> GetCategories (global::Org.Mapsforge.Map.Rendertheme.XmlRenderThemeStyleMenu p0);

	}

	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback", DoNotGenerateAcw=true)]
	internal class IXmlRenderThemeMenuCallbackInvoker : Java.Lang.Object, IXmlRenderThemeMenuCallback {

		/// <summary>
		/// Global reference to the Java interface type, looked up once when this type initializes
		/// and used by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXmlRenderThemeMenuCallbackInvoker); }
		}
		public static IXmlRenderThemeMenuCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IXmlRenderThemeMenuCallback> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so an object that does not
		/// implement the Java interface throws InvalidCastException and no invoker is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.rendertheme.XmlRenderThemeMenuCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one and kept for method lookups; the
		/// local is then freed.
		/// </summary>
		public IXmlRenderThemeMenuCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the Java-to-managed path once and returns the cached one on
		/// every later request.
		/// </summary>
		static Delegate GetGetCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_Handler ()
		{
			if (cb_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_ == null)
				cb_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_);
			return cb_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_;
		}

		/// <summary>
		/// Neither incoming handle is owned here (DoNotTransfer). The menu is wrapped as a managed
		/// object, and JavaSet turns the returned collection into a local Set handle that Java
		/// receives.
		/// </summary>
		static IntPtr n_GetCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.XmlRenderThemeStyleMenu p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.XmlRenderThemeStyleMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.GetCategories (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, looked up on the runtime class the first time GetCategories
		/// runs.
		/// </summary>
		IntPtr id_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_;
		public unsafe global::System.Collections.Generic.ICollection<string> GetCategories (global::Org.Mapsforge.Map.Rendertheme.XmlRenderThemeStyleMenu p0)
		{
			if (id_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_ == IntPtr.Zero)
				id_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_ = JNIEnv.GetMethodID (class_ref, "getCategories", "(Lorg/mapsforge/map/rendertheme/XmlRenderThemeStyleMenu;)Ljava/util/Set;");
			// One stack-allocated JValue holds the menu argument. The returned Set's local
			// reference is owned by the JavaSet wrapper through TransferLocalRef.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCategories_Lorg_mapsforge_map_rendertheme_XmlRenderThemeStyleMenu_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
