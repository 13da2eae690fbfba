/*
 * Lets managed code call a Java object that implements the LabelStore interface through
 * ILabelStore, and lets Java call a managed ILabelStore through the static n_ callbacks. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's own runtime class. Every member looks up its Java method ID on that class on first use,
 * caches it in an instance field, and calls through JNI on Handle. Dispose deletes that class
 * reference and zeroes it, so members must not look up IDs afterwards. Each Get...Handler method
 * builds its delegate once and keeps it in a static field.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Lang;
using Org.Mapsforge.Core.Mapelements;
using Org.Mapsforge.Core.Model;

namespace Org.Mapsforge.Map.Layer.Labels
{
    [global::Android.Runtime.Register("org/mapsforge/map/layer/labels/LabelStore", DoNotGenerateAcw = true)]
    internal class ILabelStoreInvoker : Java.Lang.Object, ILabelStore
    {
        /// <summary>
        /// Looked up once, when the type is first used, and read only by Validate to test whether a
        /// handle is a LabelStore.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("org/mapsforge/map/layer/labels/LabelStore");

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface, so
        /// GetMethodID finds the implementing class's methods; it is zero once disposed.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass { get { return class_ref; } }

        protected override global::System.Type ThresholdType { get { return typeof (ILabelStoreInvoker); } }

        public static new ILabelStore GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILabelStore> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before the base class takes the handle. A
        /// non-LabelStore object then fails with an InvalidCastException that names its real Java
        /// class, instead of producing a wrapper.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.layer.labels.LabelStore"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // A second Dispose finds class_ref already zeroed and skips the delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILabelStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference for the wrapper's lifetime, and the
            // local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getVersion;
        static Delegate GetGetVersionHandler ()
        {
            if (cb_getVersion == null)
                cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
            return cb_getVersion;
        }

        /// <summary>
        /// Entry point for Java calling getVersion on a managed implementation. It resolves the
        /// managed object from the Java handle without taking ownership, since the caller still
        /// owns it, and returns its Version.
        /// </summary>
        static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
        {
            ILabelStore __this = global::Java.Lang.Object.GetObject<ILabelStore> (jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);
            return __this.Version;
        }

        /// <summary>
        /// Per-instance cache, because the ID comes from class_ref, which can be a different class
        /// for each wrapped object.
        /// </summary>
        IntPtr id_getVersion;

        public int Version {
            get {
                if (id_getVersion == IntPtr.Zero)
                    id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getVersion);
            }
        }

        static Delegate cb_clear;
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            ILabelStore __this = global::Java.Lang.Object.GetObject<ILabelStore> (jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }

        IntPtr id_clear;

        public void Clear ()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            JNIEnv.CallVoidMethod (Handle, id_clear);
        }

        static Delegate cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
        static Delegate GetGetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
        {
            if (cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
                cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ =
                        JNINativeWrapper.CreateDelegate (
                                (Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)
                                        n_GetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
            return cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
        }

        /// <summary>
        /// The two Tile handles are wrapped without taking ownership. The managed result list is
        /// turned into a new local Java list reference that the JVM caller receives.
        /// </summary>
        static IntPtr n_GetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv,
                                                                                                        IntPtr native__this,
                                                                                                        IntPtr native_p0,
                                                                                                        IntPtr native_p1)
        {
            ILabelStore __this = global::Java.Lang.Object.GetObject<ILabelStore> (jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (native_p0,
                    JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (native_p1,
                    JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<Org.Mapsforge.Core.Mapelements.MapElementContainer> __ret = __this.GetVisibleItems (p0, p1);
            return global::Android.Runtime.JavaList<Org.Mapsforge.Core.Mapelements.MapElementContainer>.ToLocalJniHandle(__ret);
        }

        IntPtr id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
        public unsafe global::System.Collections.Generic.IList<Org.Mapsforge.Core.Mapelements.MapElementContainer> GetVisibleItems (Org.Mapsforge.Core.Model.Tile p0, Org.Mapsforge.Core.Model.Tile p1)
        {
            if (id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
                id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ =
                        JNIEnv.GetMethodID (class_ref, "getVisibleItems",
                                "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;");
            // Arguments sit on the stack in the order of the Java signature: first Tile, then
            // second Tile.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue (p0);
            __args[1] = new JValue (p1);
            // TransferLocalRef hands the local reference returned by CallObjectMethod to the
            // JavaList wrapper, which then owns it.
            global::System.Collections.Generic.IList<Org.Mapsforge.Core.Mapelements.MapElementContainer> __ret =
                    global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (
                            JNIEnv.CallObjectMethod (Handle,
                                    id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
    }
}
