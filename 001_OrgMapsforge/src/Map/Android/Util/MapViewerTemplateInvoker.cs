/*
 * Stands in for a Java MapViewerTemplate object whose concrete class has no managed wrapper of its
 * own. Each overridden member calls the Java method of the same name on Handle and converts the
 * result where needed. Because every call is virtual, the Java object's own implementation always
 * runs.
 */
using System;
using Android.Runtime;
using Org.Mapsforge.Map.Rendertheme;
using Java.Lang;

namespace Org.Mapsforge.Map.Android.Util {
    [global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/android/util/MapViewerTemplate", DoNotGenerateAcw=true)]
    internal class MapViewerTemplateInvoker : MapViewerTemplate {
        /// <summary>
        /// Method IDs cached per member, each looked up against the base class's class_ref on first
        /// use.
        /// </summary>
        static IntPtr id_getLayoutId;
        static IntPtr id_getMapFileName;
        static IntPtr id_getMapViewId;
        static IntPtr id_getRenderTheme;
        static IntPtr id_createLayers;
        static IntPtr id_createTileCaches;

        /// <summary>
        /// Only wraps an existing Java reference; this type has no constructor that creates a Java
        /// object.
        /// </summary>
        public MapViewerTemplateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Returning the invoker's own type keeps the wrapper on the same type-check footing as the
        /// other wrappers.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (MapViewerTemplateInvoker); }
        }

        protected override int LayoutId {
            [global::Android.Runtime.RegisterAttribute ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
            get {
            if (id_getLayoutId == IntPtr.Zero)
                id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
            // No threshold check is made: the Java object is called virtually, so its concrete
            // class decides the result.
            return JNIEnv.CallIntMethod (this.Handle, id_getLayoutId);
        }
        }

        protected override string MapFileName {
            [global::Android.Runtime.RegisterAttribute ("getMapFileName", "()Ljava/lang/String;", "GetGetMapFileNameHandler")]
            get {
            if (id_getMapFileName == IntPtr.Zero)
                id_getMapFileName = JNIEnv.GetMethodID (class_ref, "getMapFileName", "()Ljava/lang/String;");
            // Converts the Java string and releases its local reference.
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getMapFileName), JniHandleOwnership.TransferLocalRef);
        }
        }

        protected override int MapViewId {
            [global::Android.Runtime.RegisterAttribute ("getMapViewId", "()I", "GetGetMapViewIdHandler")]
            get {
            if (id_getMapViewId == IntPtr.Zero)
                id_getMapViewId = JNIEnv.GetMethodID (class_ref, "getMapViewId", "()I");
            return JNIEnv.CallIntMethod (this.Handle, id_getMapViewId);
        }
        }

        protected override IXmlRenderTheme RenderTheme {
            [global::Android.Runtime.RegisterAttribute ("getRenderTheme", "()Lorg/mapsforge/map/rendertheme/XmlRenderTheme;", "GetGetRenderThemeHandler")]
            get {
            if (id_getRenderTheme == IntPtr.Zero)
                id_getRenderTheme = JNIEnv.GetMethodID (class_ref, "getRenderTheme", "()Lorg/mapsforge/map/rendertheme/XmlRenderTheme;");
            // Wraps the returned Java render theme as an IXmlRenderTheme and takes ownership of
            // the local reference.
            return GetObject<IXmlRenderTheme> (JNIEnv.CallObjectMethod (this.Handle, id_getRenderTheme), JniHandleOwnership.TransferLocalRef);
        }
        }

        [global::Android.Runtime.RegisterAttribute ("createLayers", "()V", "GetCreateLayersHandler")]
        protected override void CreateLayers ()
        {
            if (id_createLayers == IntPtr.Zero)
                id_createLayers = JNIEnv.GetMethodID (class_ref, "createLayers", "()V");
            // Runs the Java object's createLayers; exceptions raised there surface through the JNI
            // call.
            JNIEnv.CallVoidMethod (this.Handle, id_createLayers);
        }

        [global::Android.Runtime.RegisterAttribute ("createTileCaches", "()V", "GetCreateTileCachesHandler")]
        protected override void CreateTileCaches ()
        {
            if (id_createTileCaches == IntPtr.Zero)
                id_createTileCaches = JNIEnv.GetMethodID (class_ref, "createTileCaches", "()V");
            JNIEnv.CallVoidMethod (this.Handle, id_createTileCaches);
        }

    }
}
