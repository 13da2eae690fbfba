/*
 * Exposes the Java class org.mapsforge.map.datastore.MultiMapDataStore and its nested DataPolicy
 * enum to managed code through JNI. A call from C# first looks up the JNI method ID and caches it
 * in a static field, then packs its arguments into a stack-allocated JValue array. It then calls
 * the Java method, either virtually or nonvirtually depending on the object's runtime type, and
 * wraps any returned Java reference with GetObject. Calls from Java come in the other way, through
 * static handler getters named in each Register attribute. Those getters cache delegates to the n_
 * methods, which find the managed peer and call its virtual method. All instance calls need the
 * Handle that a constructor sets, and every type shares the static caches of class handles, method
 * IDs and delegates.
 */
using Android;
using Android.Runtime;
using Java;
using Java.Interop;
using Org.Mapsforge.Core.Model;
using System;

namespace Org.Mapsforge.Map.Datastore
{
    /// <summary>
    /// <para>NOT USED AS A MAP LAYER. This is just a super class for wrapping several MapDataStore into one MapDataStore. </para>
    /// </summary>
    /// <remarks>
    ///   <para>NOT USED AS A MAP LAYER. This is just a super class for wrapping several MapDataStore into one MapDataStore. </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("org/mapsforge/map/datastore/MultiMapDataStore", DoNotGenerateAcw = true)]
    public class MultiMapDataStore : global::Org.Mapsforge.Map.Datastore.MapDataStore
    {

        /// <summary>
        /// Holds the cached Java class handle. FindClass fills it on first use through the ref
        /// argument, and `new` hides the member of the same name in MapDataStore so this type
        /// resolves its own Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class for MultiMapDataStore. The lookup runs only while the cached
        /// handle is zero, and later reads return the stored handle. The method-ID lookups and
        /// ThresholdClass below all go through it.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/mapsforge/map/datastore/MultiMapDataStore", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells each wrapper method which Java class holds this binding's own implementation. The
        /// nonvirtual branch uses it when the runtime type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every wrapper method compares this with GetType(). If they are equal, the object is
        /// exactly MultiMapDataStore and a plain virtual JNI call is used. Any subclass takes the
        /// nonvirtual path instead.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(MultiMapDataStore); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. transfer says whether the wrapper takes over
        /// that reference or leaves it with the caller. This path is used when Java objects come
        /// back across JNI.
        /// </summary>
        protected MultiMapDataStore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/constructor[@name='MultiMapDataStore' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.datastore.MultiMapDataStore.DataPolicy']]"
        [Register(".ctor", "(Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;)V", "")]
        public unsafe MultiMapDataStore(global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists and its peer was attached
            // before this body ran. Creating a second Java object must then be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The JNI arguments live on the stack, so no managed allocation or pinning is needed.
            // There is exactly one slot, for p0.
            global::Android.Runtime.JValue *__args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass needs its own Java counterpart rather than a plain
            // MultiMapDataStore. So the instance is created from GetType() and the signature
            // string, not from the cached constructor ID of this class.
            if (GetType () != typeof (MultiMapDataStore)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation has two steps. StartCreateInstance allocates the Java object and
                // SetHandle binds it to this wrapper. Only after that does FinishCreateInstance
                // run the Java constructor, so any callback made during construction can already
                // find this peer.
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;)V", __args);
                return;
            }

            // The constructor method ID is fetched once and stored in a static field. Each later
            // construction of the exact type reuses it.
            if (id_ctor_Lorg_mapsforge_map_datastore_MultiMapDataStore_DataPolicy_ == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_map_datastore_MultiMapDataStore_DataPolicy_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;)V");
            // TransferLocalRef hands the returned local reference to the wrapper, which keeps it
            // as its Handle.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_datastore_MultiMapDataStore_DataPolicy_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_datastore_MultiMapDataStore_DataPolicy_, __args);
        }

        static IntPtr id_ctor_Lorg_mapsforge_map_datastore_MultiMapDataStore_DataPolicy_;
        /// <summary>
        /// Caches the delegate for calls of addMapDataStore coming from Java. It stays null until
        /// the handler getter first runs.
        /// </summary>
        static Delegate cb_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ;

        /// <summary>
        /// This getter is named in the Register attribute of AddMapDataStore. It is used when
        /// native methods are registered for a Java type that stands in for a managed subclass, so
        /// Java calls reach a managed override. It creates the delegate once and returns that same
        /// delegate afterwards.
        /// </summary>
        static Delegate GetAddMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the n_ method so that managed exceptions are
            // handled at the JNI boundary and do not pass through Java frames.
            if (cb_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ == null)
                cb_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_AddMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ);
            return cb_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ;
        }

        /// <summary>
        /// Entry point from Java. jnienv and native__this come from JNI, native_p0 is the store
        /// reference, and p1 and p2 are passed on unchanged.
        /// </summary>
        static void n_AddMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
        {
            // DoNotTransfer is used because references handed to a native method belong to the JNI
            // call frame; the managed peer only borrows them.
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Datastore.MapDataStore p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The call dispatches virtually, so a managed override of AddMapDataStore runs when
            // one exists.
            __this.AddMapDataStore(p0, p1, p2);
        }

        /// <summary>
        /// Holds the cached method ID, which stays zero until AddMapDataStore is first called from
        /// managed code.
        /// </summary>
        static IntPtr id_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='addMapDataStore' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.datastore.MapDataStore'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register("addMapDataStore", "(Lorg/mapsforge/map/datastore/MapDataStore;ZZ)V", "GetAddMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZHandler")]
        public virtual unsafe void AddMapDataStore(global::Org.Mapsforge.Map.Datastore.MapDataStore p0, bool p1, bool p2)
        {
            if (id_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ == IntPtr.Zero)
                id_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ = JNIEnv.GetMethodID(class_ref, "addMapDataStore", "(Lorg/mapsforge/map/datastore/MapDataStore;ZZ)V");
            // The three slots follow the signature order: p0, then p1, then p2.
            global::Android.Runtime.JValue* __args = stackalloc JValue[3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // For the exact type, a virtual JNI call lets Java dispatch normally. For a subclass,
            // the nonvirtual call fixes dispatch to MultiMapDataStore's Java method. A virtual
            // call would land in the subclass's Java override, which forwards to the managed
            // override; if that override calls base, it would re-enter here without end. On this
            // branch the method ID is looked up on every call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addMapDataStore_Lorg_mapsforge_map_datastore_MapDataStore_ZZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMapDataStore", "(Lorg/mapsforge/map/datastore/MapDataStore;ZZ)V"), __args);
        }

        /// <summary>
        /// Caches the delegate for boundingBox calls arriving from Java.
        /// </summary>
        static Delegate cb_boundingBox;

        static Delegate GetBoundingBoxHandler()
        {
            if (cb_boundingBox == null)
                cb_boundingBox = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_BoundingBox);
            return cb_boundingBox;
        }

        /// <summary>
        /// Finds the peer and calls the managed BoundingBox. It then turns the result into a new
        /// local JNI reference that the Java caller receives.
        /// </summary>
        static IntPtr n_BoundingBox(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BoundingBox());
        }

        static IntPtr id_boundingBox;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='boundingBox' and count(parameter)=0]"
        [Register("boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetBoundingBoxHandler")]
        public override global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox()
        {
            if (id_boundingBox == IntPtr.Zero)
                id_boundingBox = JNIEnv.GetMethodID(class_ref, "boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;");
            // Both branches pass TransferLocalRef, so the wrapper from GetObject takes ownership
            // of the local reference that CallObjectMethod returned and does not leave it in the
            // JNI frame.
            if (((object) this).GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_boundingBox), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for close calls arriving from Java.
        /// </summary>
        static Delegate cb_close;

        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Forwards a Java-side close to the managed Close, so an override also sees closes that
        /// start in Java.
        /// </summary>
        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        static IntPtr id_close;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='close' and count(parameter)=0]"
        [Register("close", "()V", "GetCloseHandler")]
        public override void Close()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
            // close takes no arguments, so no JValue array is built. The dispatch rule is the same
            // as in AddMapDataStore.
            if (((object) this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "close", "()V"));
        }

        /// <summary>
        /// Caches the delegate for getDataTimestamp. Its Func returns long to match the J (long)
        /// return in the JNI signature.
        /// </summary>
        static Delegate cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;

        static Delegate GetGetDataTimestamp_Lorg_mapsforge_core_model_Tile_Handler()
        {
            if (cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ == null)
                cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, long>) n_GetDataTimestamp_Lorg_mapsforge_core_model_Tile_);
            return cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;
        }

        /// <summary>
        /// The managed result goes back to Java as a raw long, with no wrapping or reference
        /// handling.
        /// </summary>
        static long n_GetDataTimestamp_Lorg_mapsforge_core_model_Tile_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile>(native_p0, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.GetDataTimestamp(p0);
            return __ret;
        }

        static IntPtr id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='getDataTimestamp' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
        [Register("getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J", "GetGetDataTimestamp_Lorg_mapsforge_core_model_Tile_Handler")]
        public override unsafe long GetDataTimestamp(global::Org.Mapsforge.Core.Model.Tile p0)
        {
            if (id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
                id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID(class_ref, "getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J");
            global::Android.Runtime.JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (p0);
            // A Java long maps directly to a C# long, so the value is returned as it is, with no
            // conversion on either branch.
            var __rm = ((object) this).GetType () == ThresholdType
                ? JNIEnv.CallLongMethod(((global::Java.Lang.Object) this).Handle, id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_, __args)
                : JNIEnv.CallNonvirtualLongMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J"), __args);
            return __rm;
        }

        /// <summary>
        /// Caches the delegate for readMapData calls arriving from Java.
        /// </summary>
        static Delegate cb_readMapData_Lorg_mapsforge_core_model_Tile_;

        static Delegate GetReadMapData_Lorg_mapsforge_core_model_Tile_Handler()
        {
            if (cb_readMapData_Lorg_mapsforge_core_model_Tile_ == null)
                cb_readMapData_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_mapsforge_core_model_Tile_);
            return cb_readMapData_Lorg_mapsforge_core_model_Tile_;
        }

        /// <summary>
        /// Finds the peer and the Tile wrapper, calls the managed ReadMapData, and returns the
        /// result as a new local reference for Java.
        /// </summary>
        static IntPtr n_ReadMapData_Lorg_mapsforge_core_model_Tile_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ReadMapData(p0));
        }

        static IntPtr id_readMapData_Lorg_mapsforge_core_model_Tile_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='readMapData' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
        [Register("readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadMapData_Lorg_mapsforge_core_model_Tile_Handler")]
        public override unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadMapData(global::Org.Mapsforge.Core.Model.Tile p0)
        {
            if (id_readMapData_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
                id_readMapData_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID(class_ref, "readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
            global::Android.Runtime.JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (p0);
            // The MapReadResult wrapper takes ownership of the returned local reference on both
            // branches.
            var __rm = ((object) this).GetType () == ThresholdType
                ? global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_readMapData_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef)
                : global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Caches the delegate for readPoiData calls arriving from Java.
        /// </summary>
        static Delegate cb_readPoiData_Lorg_mapsforge_core_model_Tile_;

        static Delegate GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler()
        {
            if (cb_readPoiData_Lorg_mapsforge_core_model_Tile_ == null)
                cb_readPoiData_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_mapsforge_core_model_Tile_);
            return cb_readPoiData_Lorg_mapsforge_core_model_Tile_;
        }

        /// <summary>
        /// Works like the readMapData handler. It has the same Tile argument and MapReadResult
        /// result and differs only in the Java method it serves.
        /// </summary>
        static IntPtr n_ReadPoiData_Lorg_mapsforge_core_model_Tile_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ReadPoiData(p0));
        }

        static IntPtr id_readPoiData_Lorg_mapsforge_core_model_Tile_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='readPoiData' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
        [Register("readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler")]
        public override unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadPoiData(global::Org.Mapsforge.Core.Model.Tile p0)
        {
            if (id_readPoiData_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
                id_readPoiData_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID(class_ref, "readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
            global::Android.Runtime.JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (p0);
            // Takes the same dispatch choice and ownership transfer as ReadMapData, but calls
            // readPoiData.
            var __rm = ((object) this).GetType () == ThresholdType
                ? global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_readPoiData_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef)
                : global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Caches the delegate for setStartPosition calls arriving from Java.
        /// </summary>
        static Delegate cb_setStartPosition_Lorg_mapsforge_core_model_LatLong_;

        static Delegate GetSetStartPosition_Lorg_mapsforge_core_model_LatLong_Handler()
        {
            if (cb_setStartPosition_Lorg_mapsforge_core_model_LatLong_ == null)
                cb_setStartPosition_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetStartPosition_Lorg_mapsforge_core_model_LatLong_);
            return cb_setStartPosition_Lorg_mapsforge_core_model_LatLong_;
        }

        static void n_SetStartPosition_Lorg_mapsforge_core_model_LatLong_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.LatLong p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed SetStartPosition virtually, so an override receives positions set
            // from the Java side.
            __this.SetStartPosition(p0);
        }

        static IntPtr id_setStartPosition_Lorg_mapsforge_core_model_LatLong_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='setStartPosition' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong']]"
        [Register("setStartPosition", "(Lorg/mapsforge/core/model/LatLong;)V", "GetSetStartPosition_Lorg_mapsforge_core_model_LatLong_Handler")]
        public virtual unsafe void SetStartPosition(global::Org.Mapsforge.Core.Model.LatLong p0)
        {
            if (id_setStartPosition_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
                id_setStartPosition_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID(class_ref, "setStartPosition", "(Lorg/mapsforge/core/model/LatLong;)V");
            global::Android.Runtime.JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (p0);
            // The LatLong wrapper's reference is passed through the JValue; no new reference is
            // created or released here.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setStartPosition_Lorg_mapsforge_core_model_LatLong_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartPosition", "(Lorg/mapsforge/core/model/LatLong;)V"), __args);
        }

        /// <summary>
        /// Caches the delegate for setStartZoomLevel. Its Action takes sbyte because the JNI
        /// signature uses B, a signed Java byte.
        /// </summary>
        static Delegate cb_setStartZoomLevel_B;

        static Delegate GetSetStartZoomLevel_BHandler()
        {
            if (cb_setStartZoomLevel_B == null)
                cb_setStartZoomLevel_B = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte>) n_SetStartZoomLevel_B);
            return cb_setStartZoomLevel_B;
        }

        /// <summary>
        /// The zoom level arrives as a raw sbyte, limited to -128 through 127, and is passed on
        /// without wrapping.
        /// </summary>
        static void n_SetStartZoomLevel_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStartZoomLevel(p0);
        }

        static IntPtr id_setStartZoomLevel_B;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='setStartZoomLevel' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register("setStartZoomLevel", "(B)V", "GetSetStartZoomLevel_BHandler")]
        public virtual unsafe void SetStartZoomLevel(sbyte p0)
        {
            if (id_setStartZoomLevel_B == IntPtr.Zero)
                id_setStartZoomLevel_B = JNIEnv.GetMethodID(class_ref, "setStartZoomLevel", "(B)V");
            global::Android.Runtime.JValue* __args = stackalloc JValue[1];
            // The sbyte goes into the JValue as a primitive byte, so Java receives the same value.
            __args [0] = new JValue (p0);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setStartZoomLevel_B, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartZoomLevel", "(B)V"), __args);
        }

        /// <summary>
        /// Caches the delegate for startPosition calls arriving from Java.
        /// </summary>
        static Delegate cb_startPosition;

        static Delegate GetStartPositionHandler()
        {
            if (cb_startPosition == null)
                cb_startPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_StartPosition);
            return cb_startPosition;
        }

        static IntPtr n_StartPosition(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the peer, calls the managed StartPosition and returns the LatLong as a new
            // local reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartPosition());
        }

        static IntPtr id_startPosition;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='startPosition' and count(parameter)=0]"
        [Register("startPosition", "()Lorg/mapsforge/core/model/LatLong;", "GetStartPositionHandler")]
        public override global::Org.Mapsforge.Core.Model.LatLong StartPosition()
        {
            if (id_startPosition == IntPtr.Zero)
                id_startPosition = JNIEnv.GetMethodID(class_ref, "startPosition", "()Lorg/mapsforge/core/model/LatLong;");
            if (((object) this).GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_startPosition), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startPosition", "()Lorg/mapsforge/core/model/LatLong;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for startZoomLevel. It returns IntPtr, not sbyte, because the Java
        /// method returns a java.lang.Byte object.
        /// </summary>
        static Delegate cb_startZoomLevel;

        static Delegate GetStartZoomLevelHandler()
        {
            if (cb_startZoomLevel == null)
                cb_startZoomLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_StartZoomLevel);
            return cb_startZoomLevel;
        }

        static IntPtr n_StartZoomLevel(IntPtr jnienv, IntPtr native__this)
        {
            // The managed result is a Java.Lang.Byte wrapper, so it crosses back as an object
            // reference rather than a primitive.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartZoomLevel());
        }

        static IntPtr id_startZoomLevel;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='startZoomLevel' and count(parameter)=0]"
        [Register("startZoomLevel", "()Ljava/lang/Byte;", "GetStartZoomLevelHandler")]
        public override global::Java.Lang.Byte StartZoomLevel()
        {
            // The getter returns a boxed Java.Lang.Byte, while SetStartZoomLevel takes a primitive
            // sbyte. Callers must unwrap the getter's result before using it as a number.
            if (id_startZoomLevel == IntPtr.Zero)
                id_startZoomLevel = JNIEnv.GetMethodID(class_ref, "startZoomLevel", "()Ljava/lang/Byte;");
            if (((object) this).GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_startZoomLevel), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startZoomLevel", "()Ljava/lang/Byte;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for supportsTile. Its Func returns bool to match the Z return in the
        /// JNI signature.
        /// </summary>
        static Delegate cb_supportsTile_Lorg_mapsforge_core_model_Tile_;

        static Delegate GetSupportsTile_Lorg_mapsforge_core_model_Tile_Handler()
        {
            if (cb_supportsTile_Lorg_mapsforge_core_model_Tile_ == null)
                cb_supportsTile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsTile_Lorg_mapsforge_core_model_Tile_);
            return cb_supportsTile_Lorg_mapsforge_core_model_Tile_;
        }

        static bool n_SupportsTile_Lorg_mapsforge_core_model_Tile_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Datastore.MultiMapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the managed override's answer to Java as a primitive boolean.
            bool __ret = __this.SupportsTile(p0);
            return __ret;
        }

        static IntPtr id_supportsTile_Lorg_mapsforge_core_model_Tile_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore']/method[@name='supportsTile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
        [Register("supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z", "GetSupportsTile_Lorg_mapsforge_core_model_Tile_Handler")]
        public override unsafe bool SupportsTile(global::Org.Mapsforge.Core.Model.Tile p0)
        {
            if (id_supportsTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
                id_supportsTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID(class_ref, "supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z");
            global::Android.Runtime.JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (p0);
            // Z maps to bool, so the value is returned directly on both branches.
            var __rm = ((object) this).GetType () == ThresholdType
                ? JNIEnv.CallBooleanMethod(((global::Java.Lang.Object) this).Handle, id_supportsTile_Lorg_mapsforge_core_model_Tile_, __args)
                : JNIEnv.CallNonvirtualBooleanMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z"), __args);
            return __rm;
        }

        /// <summary>
        /// <para>Defines how to handle conflicting data. </para>
        /// </summary>
        /// <remarks>
        ///   <para>Defines how to handle conflicting data. </para>
        /// </remarks>
        [global::Android.Runtime.RegisterAttribute("org/mapsforge/map/datastore/MultiMapDataStore$DataPolicy", DoNotGenerateAcw = true)]
        public sealed class DataPolicy : global::Java.Lang.Enum
        {

            /// <summary>
            /// Caches the static field ID for DEDUPLICATE. Inside DataPolicy, class_ref refers to
            /// the nested type's own member, so these fields are looked up on the enum class and
            /// not on the outer class.
            /// </summary>
            static IntPtr DEDUPLICATE_jfieldId;
            [global::Android.Runtime.RegisterAttribute("DEDUPLICATE")]
            public static global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy Deduplicate
            {
                get
                {
                    // The field ID is fetched once. The field value itself is read again on every
                    // access.
                    if (DEDUPLICATE_jfieldId == IntPtr.Zero)
                        DEDUPLICATE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEDUPLICATE", "Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;");
                    // Each read takes a fresh local reference to the Java constant and hands its
                    // ownership to the returned wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy>(JNIEnv.GetStaticObjectField(class_ref, DEDUPLICATE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the static field ID for RETURN_ALL on the DataPolicy class.
            /// </summary>
            static IntPtr RETURN_ALL_jfieldId;
            [global::Android.Runtime.RegisterAttribute("RETURN_ALL")]
            public static global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy ReturnAll
            {
                get
                {
                    if (RETURN_ALL_jfieldId == IntPtr.Zero)
                        RETURN_ALL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "RETURN_ALL", "Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;");
                    // As with Deduplicate, the constant is read from Java on each access and
                    // wrapped with TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy>(JNIEnv.GetStaticObjectField(class_ref, RETURN_ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the static field ID for RETURN_FIRST on the DataPolicy class.
            /// </summary>
            static IntPtr RETURN_FIRST_jfieldId;
            [global::Android.Runtime.RegisterAttribute("RETURN_FIRST")]
            public static global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy ReturnFirst
            {
                get
                {
                    if (RETURN_FIRST_jfieldId == IntPtr.Zero)
                        RETURN_FIRST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "RETURN_FIRST", "Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;");
                    // Each read fetches the constant from Java and wraps it with TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy>(JNIEnv.GetStaticObjectField(class_ref, RETURN_FIRST_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the outer class's handle and its lookup with ones for
            /// MultiMapDataStore$DataPolicy. Every static lookup in this nested type goes through
            /// these members.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("org/mapsforge/map/datastore/MultiMapDataStore$DataPolicy", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base Java.Lang.Enum machinery at the DataPolicy Java class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(DataPolicy); }
            }

            /// <summary>
            /// The constructor is internal, so only this assembly can wrap existing Java
            /// references. Managed code outside it cannot create new constants.
            /// </summary>
            internal DataPolicy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Holds the cached static method ID for valueOf, looked up on the DataPolicy class.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore.DataPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;", "")]
            public static unsafe global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;");
                // Creates a Java string from p0 as a local reference, which must be released once
                // the call is done.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc JValue[1];
                    __args [0] = new JValue (native_p0);
                    // Java's Enum.valueOf matches the exact constant name, so "RETURN_ALL" yields
                    // the same constant as ReturnAll. A name that matches no constant makes Java
                    // throw instead of returning.
                    var __rm = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __rm;
                } finally {
                    // Runs whether or not the call throws, so a failed lookup does not leak the
                    // string's local reference.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Holds the cached static method ID for values.
            /// </summary>
            static IntPtr id_values;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MultiMapDataStore.DataPolicy']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;", "")]
            public static unsafe global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;");
                // Java returns the constants in declaration order. GetArray takes ownership of the
                // array reference and copies its elements into a managed array of DataPolicy
                // wrappers.
                return (global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Map.Datastore.MultiMapDataStore.DataPolicy));
            }

        }

    }
}
