/*
 * Wraps a Java observer that is built from two map-position models and implements IObserver. The
 * constructor creates the Java instance. OnChange, RemoveObserver, SetCenter and SetZoom each
 * forward to the Java method of the same name. Each method also has a registered n_ callback, so
 * when Java calls that method on an instance of a managed subclass, the managed override runs.
 * SetCenter and SetZoom are protected, so only subclasses can call or override them.
 */
using System;
using Android.Runtime;
using Org.Mapsforge.Map.Model;
using Org.Mapsforge.Map.Model.Common;
using Java.Lang;

namespace Org.Mapsforge.Map.Android.Util {
    [global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/android/util/MapViewPositionObserver", DoNotGenerateAcw=true)]
    public class MapViewPositionObserver : Java.Lang.Object, global::Org.Mapsforge.Map.Model.Common.IObserver {

        /// <summary>
        /// Cached Java class handle, filled on the first class_ref read and reused afterward.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/mapsforge/map/android/util/MapViewPositionObserver", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (MapViewPositionObserver); }
        }

        /// <summary>
        /// Wraps an already existing Java object; no Java constructor runs.
        /// </summary>
        protected MapViewPositionObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached constructor ID; only the exact MapViewPositionObserver path uses it.
        /// </summary>
        static IntPtr id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewPosition_;
        [global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewPosition;)V", "")]
        public unsafe MapViewPositionObserver (global::Org.Mapsforge.Map.Model.MapViewPosition p0, global::Org.Mapsforge.Map.Model.MapViewPosition p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java peer already exists, as when Java itself constructed
            // the object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewPosition;)V";
            // Neither argument needs conversion, so unlike string constructors there are no local
            // references to delete and no finally block.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Subclasses are instantiated from their own Java class so that Java calls such as
            // onChange dispatch to their managed overrides.
            if (GetType () != typeof (MapViewPositionObserver)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            if (id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewPosition_ == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewPosition_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewPosition_, __args),
                    JniHandleOwnership.TransferLocalRef);
            // The handle is stored before the constructor finishes so that the Java constructor
            // runs on the object just allocated.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewPosition_, __args);
        }

        /// <summary>
        /// Delegate bound to Java's onChange when the runtime registers this type; it is created on
        /// first request and then kept.
        /// </summary>
        static Delegate cb_onChange;
        static Delegate GetOnChangeHandler ()
        {
            if (cb_onChange == null)
                cb_onChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChange);
            return cb_onChange;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed peer for the Java object without taking
        /// ownership and calls the virtual OnChange, so a subclass override handles the
        /// notification.
        /// </summary>
        static void n_OnChange (IntPtr jnienv, IntPtr native__this)
        {
            MapViewPositionObserver __this = global::Java.Lang.Object.GetObject<MapViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnChange ();
        }

        static IntPtr id_onChange;
        [Register ("onChange", "()V", "GetOnChangeHandler")]
        public virtual void OnChange ()
        {
            // The method ID is looked up once and then cached in the static field.
            if (id_onChange == IntPtr.Zero)
            {
                id_onChange = JNIEnv.GetMethodID (class_ref, "onChange", "()V");
            }
            // A subclass must call the Java base non-virtually; otherwise the call would go back
            // to the Java override, into n_OnChange, and into this override again without end.
            if (GetType () == ThresholdType)
            {
                JNIEnv.CallVoidMethod (Handle, id_onChange);
            }
            else
            { JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onChange", "()V")); }
        }

        static Delegate cb_removeObserver;
        static Delegate GetRemoveObserverHandler ()
        {
            if (cb_removeObserver == null)
                cb_removeObserver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveObserver);
            return cb_removeObserver;
        }

        /// <summary>
        /// Same pattern as n_OnChange: Java's removeObserver call is routed to the managed,
        /// possibly overridden, RemoveObserver.
        /// </summary>
        static void n_RemoveObserver (IntPtr jnienv, IntPtr native__this)
        {
            MapViewPositionObserver __this = global::Java.Lang.Object.GetObject<MapViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveObserver ();
        }

        static IntPtr id_removeObserver;
        [Register ("removeObserver", "()V", "GetRemoveObserverHandler")]
        public virtual void RemoveObserver ()
        {
            if (id_removeObserver == IntPtr.Zero)
                id_removeObserver = JNIEnv.GetMethodID (class_ref, "removeObserver", "()V");
            // The non-virtual branch looks up the base method ID on every call rather than using
            // id_removeObserver.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_removeObserver);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "()V"));
        }

        static Delegate cb_setCenter;
        static Delegate GetSetCenterHandler ()
        {
            if (cb_setCenter == null)
                cb_setCenter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetCenter);
            return cb_setCenter;
        }

        /// <summary>
        /// Lets Java's setCenter reach a managed override even though the managed method is
        /// protected.
        /// </summary>
        static void n_SetCenter (IntPtr jnienv, IntPtr native__this)
        {
            MapViewPositionObserver __this = global::Java.Lang.Object.GetObject<MapViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCenter ();
        }

        static IntPtr id_setCenter;
        [Register ("setCenter", "()V", "GetSetCenterHandler")]
        protected virtual void SetCenter ()
        {
            if (id_setCenter == IntPtr.Zero)
                id_setCenter = JNIEnv.GetMethodID (class_ref, "setCenter", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setCenter);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCenter", "()V"));
        }

        static Delegate cb_setZoom;
        static Delegate GetSetZoomHandler ()
        {
            if (cb_setZoom == null)
                cb_setZoom = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetZoom);
            return cb_setZoom;
        }

        /// <summary>
        /// Routes Java's setZoom to the managed virtual SetZoom on the peer.
        /// </summary>
        static void n_SetZoom (IntPtr jnienv, IntPtr native__this)
        {
            MapViewPositionObserver __this = global::Java.Lang.Object.GetObject<MapViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetZoom ();
        }

        static IntPtr id_setZoom;
        [Register ("setZoom", "()V", "GetSetZoomHandler")]
        protected virtual void SetZoom ()
        {
            if (id_setZoom == IntPtr.Zero)
                id_setZoom = JNIEnv.GetMethodID (class_ref, "setZoom", "()V");
            // As in the other methods, a subclass reaches the Java base implementation through a
            // non-virtual call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setZoom);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setZoom", "()V"));
        }

    }
}
