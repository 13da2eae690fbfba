/*
 * Binds the abstract Java MapViewerTemplate activity so that a managed Activity subclass can
 * supply what it asks for: a layout id, a map view id, a map file name and a render theme, plus
 * layer and tile-cache creation. Every bound member here is abstract, so only the Java-to-managed
 * direction carries work. Each n_ callback wraps the Java this-pointer and returns the managed
 * subclass's value, turning strings and objects into new local JNI references.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Android.Util {

	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, because
	/// the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/android/util/MapViewerTemplate", DoNotGenerateAcw=true)]
	public abstract class MapViewerTemplate : global::Android.App.Activity {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/android/util/MapViewerTemplate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapViewerTemplate); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java reference; transfer governs who owns that
		/// reference.
		/// </summary>
		protected MapViewerTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for getLayoutId, created once; the Register attribute on LayoutId names
		/// GetGetLayoutIdHandler so the runtime can find it when it binds the Java method.
		/// </summary>
		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			return cb_getLayoutId;
		}

		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Util.MapViewerTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int returned by the subclass goes straight back to Java as the layout id.
			return __this.LayoutId;
		}
#pragma warning restore 0169

		static IntPtr id_getLayoutId;
		protected abstract int LayoutId {
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")] get;
		}

		static Delegate cb_getMapFileName;
#pragma warning disable 0169
		static Delegate GetGetMapFileNameHandler ()
		{
			if (cb_getMapFileName == null)
				cb_getMapFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapFileName);
			return cb_getMapFileName;
		}

		static IntPtr n_GetMapFileName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Util.MapViewerTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java String local reference for the
			// caller, so Java receives a separate object and not the managed string.
			return JNIEnv.NewString (__this.MapFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getMapFileName;
		/// <summary>
		/// Each subclass must supply this value; Java reads it through getMapFileName, whose
		/// signature is ()Ljava/lang/String;.
		/// </summary>
		protected abstract string MapFileName {
			[Register ("getMapFileName", "()Ljava/lang/String;", "GetGetMapFileNameHandler")] get;
		}

		static Delegate cb_getMapViewId;
#pragma warning disable 0169
		static Delegate GetGetMapViewIdHandler ()
		{
			if (cb_getMapViewId == null)
				cb_getMapViewId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapViewId);
			return cb_getMapViewId;
		}

		static int n_GetMapViewId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Util.MapViewerTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapViewId;
		}
#pragma warning restore 0169

		static IntPtr id_getMapViewId;
		protected abstract int MapViewId {
			[Register ("getMapViewId", "()I", "GetGetMapViewIdHandler")] get;
		}

		static Delegate cb_getRenderTheme;
#pragma warning disable 0169
		static Delegate GetGetRenderThemeHandler ()
		{
			if (cb_getRenderTheme == null)
				cb_getRenderTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderTheme);
			return cb_getRenderTheme;
		}

		static IntPtr n_GetRenderTheme (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Util.MapViewerTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// IXmlRenderTheme.
			return JNIEnv.ToLocalJniHandle (__this.RenderTheme);
		}
#pragma warning restore 0169

		static IntPtr id_getRenderTheme;
		protected abstract global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme RenderTheme {
			[Register ("getRenderTheme", "()Lorg/mapsforge/map/rendertheme/XmlRenderTheme;", "GetGetRenderThemeHandler")] get;
		}

		static Delegate cb_createLayers;
#pragma warning disable 0169
		static Delegate GetCreateLayersHandler ()
		{
			if (cb_createLayers == null)
				cb_createLayers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateLayers);
			return cb_createLayers;
		}

		static void n_CreateLayers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Util.MapViewerTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java createLayers call runs the subclass's CreateLayers; the binding adds no work
			// of its own before or after it.
			__this.CreateLayers ();
		}
#pragma warning restore 0169

		static IntPtr id_createLayers;
		[Register ("createLayers", "()V", "GetCreateLayersHandler")]
		protected abstract void CreateLayers ();

		static Delegate cb_createTileCaches;
#pragma warning disable 0169
		static Delegate GetCreateTileCachesHandler ()
		{
			if (cb_createTileCaches == null)
				cb_createTileCaches = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateTileCaches);
			return cb_createTileCaches;
		}

		static void n_CreateTileCaches (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Util.MapViewerTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same forwarding for createTileCaches; the binding sets no order between this call
			// and createLayers.
			__this.CreateTileCaches ();
		}
#pragma warning restore 0169

		static IntPtr id_createTileCaches;
		[Register ("createTileCaches", "()V", "GetCreateTileCachesHandler")]
		protected abstract void CreateTileCaches ();

	}
}
