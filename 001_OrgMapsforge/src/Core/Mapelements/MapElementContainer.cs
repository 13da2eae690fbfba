/*
 * Exposes a Java abstract map element class to C# through JNI, and lets C# subclasses stand in for
 * it on the Java side. Field properties read and write the Java object's fields through cached
 * field IDs. Methods called from C# go through cached method IDs. They use a non-virtual call when
 * the runtime type is a managed subclass, so a `base` call reaches the Java code rather than
 * coming back to the override. Each static `n_` method is a callback that Java invokes on the
 * peer; it wraps the raw JNI handles and forwards to the managed member. The `Get...Handler`
 * methods build and cache the delegates that the `Register` attributes name.
 */
using Android.Runtime;
using System;
using Org.Mapsforge.Core.Model;
using Org.Mapsforge.Core.Graphics;

namespace Org.Mapsforge.Core.Mapelements
{
	/// <summary>
	/// Binds this type to the Java class path in the attribute. `DoNotGenerateAcw` means no Java
	/// wrapper class is produced for this abstract type itself; only concrete managed subclasses
	/// get one.
	/// </summary>
	[Register("org/mapsforge/core/mapelements/MapElementContainer", DoNotGenerateAcw = true)]
	public abstract class MapElementContainer : global::Java.Lang.Object, global::Java.Lang.IComparable
	{
        /// <summary>
        /// JNI field IDs for the three Java fields. Each starts as `IntPtr.Zero` and is filled on
        /// first access by the matching property, then reused for every later get or set.
        /// </summary>
        static IntPtr boundary_jfieldId;
        static IntPtr display_jfieldId;
        static IntPtr xy_jfieldId;

        /// <summary>
        /// Cached global reference to the Java class; `FindClass` fills it through the `ref`
        /// argument on first use and returns the cached value afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref
        {
            get { return global::Android.Runtime.JNIEnv.FindClass("org/mapsforge/core/mapelements/MapElementContainer", ref java_class_handle); }
        }

        /// <summary>
        /// Tells the base class which Java class marks the boundary of the binding. The
        /// virtual-dispatch checks in the methods below compare against it.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with the runtime type in every bound method: an exact match means no managed
        /// override can exist, so an ordinary virtual JNI call is used.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(MapElementContainer); }
        }

        //
        // The following are fields from: org.mapsforge.core.mapelements.MapElementContainer
        //
        [Register("display")]
        protected Display Display
        {
            get
            {
                // The field ID is looked up lazily, with the JNI type descriptor of the field, and
                // kept in the static so the lookup happens at most once per field under normal
                // use.
                if (display_jfieldId == IntPtr.Zero)
                    display_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "display", "Lorg/mapsforge/core/graphics/Display;");
                // `GetObjectField` returns a local reference; `TransferLocalRef` hands it to
                // `GetObject`, which becomes responsible for releasing it after finding or
                // creating the managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display>(global::Android.Runtime.JNIEnv.GetObjectField(Handle, display_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (display_jfieldId == IntPtr.Zero)
                    display_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "display", "Lorg/mapsforge/core/graphics/Display;");
                // Converts the managed value to a fresh local JNI reference, which must be
                // released after the write.
                IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    global::Android.Runtime.JNIEnv.SetField(Handle, display_jfieldId, local_value);
                }
                finally
                {
                    // Runs even if `SetField` throws, so the local reference is always deleted and
                    // the JNI local reference table does not grow with each assignment.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [global::Android.Runtime.Register("xy")]
        protected Point Xy
        {
            get
            {
                if (xy_jfieldId == IntPtr.Zero)
                    xy_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "xy", "Lorg/mapsforge/core/model/Point;");
                // Same pattern as `Display`: the field ID is cached on first use, and ownership of
                // the returned local reference passes to the wrapper lookup.
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point>(global::Android.Runtime.JNIEnv.GetObjectField(Handle, xy_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (xy_jfieldId == IntPtr.Zero)
                    xy_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "xy", "Lorg/mapsforge/core/model/Point;");
                // The local handle made here is owned by this setter and is released in the
                // `finally` below.
                IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    global::Android.Runtime.JNIEnv.SetField(Handle, xy_jfieldId, local_value);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [global::Android.Runtime.Register("boundary")]
        protected Rectangle Boundary
        {
            get
            {
                if (boundary_jfieldId == IntPtr.Zero)
                    boundary_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "boundary", "Lorg/mapsforge/core/model/Rectangle;");
                // Reads the Java field directly; it does not call any Java getter, so overriding
                // `BoundaryAbsolute` has no effect on it.
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Rectangle>(global::Android.Runtime.JNIEnv.GetObjectField(Handle, boundary_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (boundary_jfieldId == IntPtr.Zero)
                    boundary_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "boundary", "Lorg/mapsforge/core/model/Rectangle;");
                // As with the other setters, the value becomes a temporary local reference that is
                // written into the field and then deleted whatever the outcome.
                IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    global::Android.Runtime.JNIEnv.SetField(Handle, boundary_jfieldId, local_value);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Used by the runtime when a Java object already exists and needs a managed wrapper.
        /// `transfer` says whether this wrapper takes over the incoming reference.
        /// </summary>
        protected MapElementContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached constructor method ID, used only when the runtime type is exactly this class.
        /// </summary>
        static IntPtr id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_I;

        [Register(".ctor", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;I)V", "")]
        protected unsafe MapElementContainer(Point p0, Display p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java peer exists, for example when Java created
            // the object and activated the managed side, so no second Java instance may be made.
            if (Handle != IntPtr.Zero)
                return;

            // The three constructor arguments are packed into a stack-allocated JNI argument array
            // that is shared by both creation paths below.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // For a managed subclass, the instance is created from that subclass's own Java
            // wrapper class, found from its runtime type. This lets Java calls on the new object
            // reach the managed overrides.
            if (((object)this).GetType() != typeof(MapElementContainer))
            {
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(((object)this).GetType(), "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;I)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // `StartCreateInstance` allocates the Java object, `SetHandle` takes ownership of
                // its local reference, and `FinishCreateInstance` then runs the Java constructor
                // with the same arguments. The handle must be set before the Java constructor
                // runs.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;I)V", __args);
                return;
            }

            // The constructor ID is resolved once with the `<init>` name and the same signature
            // that the subclass path uses.
            if (id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_I == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;I)V");
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_I, __args),
                JniHandleOwnership.TransferLocalRef);
            // Completes construction on the base class itself, following the same two-step
            // allocate-then-construct order as the subclass path.
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_I, __args);
        }

        static Delegate cb_getBoundaryAbsolute;
        /// <summary>
        /// Referenced by name from the `Register` attribute on the getter below. The runtime calls
        /// it when it registers native methods for a Java wrapper of a subclass, and the delegate
        /// is created once and cached.
        /// </summary>
        static Delegate GetGetBoundaryAbsoluteHandler()
        {
            if (cb_getBoundaryAbsolute == null)
                cb_getBoundaryAbsolute = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBoundaryAbsolute);
            return cb_getBoundaryAbsolute;
        }

        static IntPtr n_GetBoundaryAbsolute(IntPtr jnienv, IntPtr native__this)
        {
            // Java passes the peer's handle; `DoNotTransfer` leaves that reference with the
            // calling JNI frame, and `GetObject` maps it back to the existing managed object.
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned to Java as a new local reference, which the JNI frame
            // releases when the native call returns.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.BoundaryAbsolute);
        }

        static IntPtr id_getBoundaryAbsolute;
        /// <summary>
        /// Protected and virtual, so subclasses can replace it. Java code that calls
        /// `getBoundaryAbsolute` on a managed subclass arrives here through
        /// `n_GetBoundaryAbsolute`.
        /// </summary>
        protected virtual Rectangle BoundaryAbsolute
        {
            [Register("getBoundaryAbsolute", "()Lorg/mapsforge/core/model/Rectangle;", "GetGetBoundaryAbsoluteHandler")]
            get
            {
                if (id_getBoundaryAbsolute == IntPtr.Zero)
                    id_getBoundaryAbsolute = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getBoundaryAbsolute", "()Lorg/mapsforge/core/model/Rectangle;");
                // An exact type match means no managed override is involved, so a normal virtual
                // call lets Java pick the most derived Java implementation.
                if (((object)this).GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Rectangle>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getBoundaryAbsolute), JniHandleOwnership.TransferLocalRef);
                // For a managed subclass, a non-virtual call on the threshold class runs the Java
                // base method directly. A virtual call would dispatch to the subclass's Java
                // wrapper, call back into the managed override, and recurse when that override
                // calls `base`.
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Rectangle>(global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getBoundaryAbsolute", "()Lorg/mapsforge/core/model/Rectangle;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPoint;
        static Delegate GetGetPointHandler()
        {
            if (cb_getPoint == null)
                cb_getPoint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPoint);
            return cb_getPoint;
        }

        /// <summary>
        /// Java-to-managed bridge for `getPoint`, following the same handle mapping and
        /// local-reference return as `n_GetBoundaryAbsolute`.
        /// </summary>
        static IntPtr n_GetPoint(IntPtr jnienv, IntPtr native__this)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Point);
        }

        static IntPtr id_getPoint;
        public virtual Point Point
        {
            [Register("getPoint", "()Lorg/mapsforge/core/model/Point;", "GetGetPointHandler")]
            get
            {
                if (id_getPoint == IntPtr.Zero)
                    id_getPoint = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getPoint", "()Lorg/mapsforge/core/model/Point;");
                // Same dispatch rule as `BoundaryAbsolute`: virtual when the type is exactly this
                // binding, non-virtual on the threshold class otherwise.
                if (((object)this).GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getPoint), JniHandleOwnership.TransferLocalRef);
                return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point>(global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getPoint", "()Lorg/mapsforge/core/model/Point;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPriority;
        static Delegate GetGetPriorityHandler()
        {
            if (cb_getPriority == null)
                cb_getPriority = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPriority);
            return cb_getPriority;
        }

        static int n_GetPriority(IntPtr jnienv, IntPtr native__this)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The `int` result crosses JNI as a primitive, so no handle conversion or reference
            // cleanup is needed, unlike the object-returning callbacks above.
            return __this.Priority;
        }

        static IntPtr id_getPriority;
        public virtual int Priority
        {
            [Register("getPriority", "()I", "GetGetPriorityHandler")]
            get
            {
                if (id_getPriority == IntPtr.Zero)
                    id_getPriority = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getPriority", "()I");
                // For example, a subclass whose `Priority` returns `base.Priority + 1` takes the
                // non-virtual branch here. It gets the Java base value and adds 1 instead of
                // looping through its own override.
                if (((object)this).GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getPriority);
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getPriority", "()I"));
            }
        }

        static Delegate cb_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_;
        /// <summary>
        /// Caches the bridge for `clashesWith`. Its delegate type takes one extra handle for the
        /// argument and returns `bool`.
        /// </summary>
        static Delegate GetClashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_Handler()
        {
            if (cb_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_ == null)
                cb_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_ClashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_);
            return cb_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_;
        }

        static bool n_ClashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument handle is wrapped without taking ownership, because JNI owns references
            // passed into a native method for the length of that call.
            MapElementContainer p0 = global::Java.Lang.Object.GetObject<MapElementContainer>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ClashesWith(p0);
        }

        static IntPtr id_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_;
        [Register("clashesWith", "(Lorg/mapsforge/core/mapelements/MapElementContainer;)Z", "GetClashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_Handler")]
        public virtual unsafe bool ClashesWith(MapElementContainer p0)
        {
            if (id_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_ == IntPtr.Zero)
                id_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "clashesWith", "(Lorg/mapsforge/core/mapelements/MapElementContainer;)Z");
            // One-slot argument array for the `MapElementContainer` argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            bool __rm;
            // The virtual versus non-virtual choice protects a managed override of `ClashesWith`
            // that calls `base` from calling itself again.
            if (((object)this).GetType() == ThresholdType)
                __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_clashesWith_Lorg_mapsforge_core_mapelements_MapElementContainer_, __args);
            else
                __rm = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "clashesWith", "(Lorg/mapsforge/core/mapelements/MapElementContainer;)Z"), __args);
            // The Java boolean result is passed straight back with no further conversion.
            return __rm;
        }

        /// <summary>
        /// Bridge for the `compareTo` overload typed on `MapElementContainer`, which is distinct in
        /// JNI from the `Object` overload further down because the signatures differ.
        /// </summary>
        static Delegate cb_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_;
        static Delegate GetCompareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_Handler()
        {
            if (cb_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_ == null)
                cb_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_CompareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_);
            return cb_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_;
        }

        static int n_CompareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            MapElementContainer p0 = global::Java.Lang.Object.GetObject<MapElementContainer>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards to the typed `CompareTo`, so a managed override of it also serves Java
            // callers that use this exact signature.
            return __this.CompareTo(p0);
        }

        static IntPtr id_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_;
        [Register("compareTo", "(Lorg/mapsforge/core/mapelements/MapElementContainer;)I", "GetCompareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_Handler")]
        public virtual unsafe int CompareTo(MapElementContainer p0)
        {
            if (id_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_ == IntPtr.Zero)
                id_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "compareTo", "(Lorg/mapsforge/core/mapelements/MapElementContainer;)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            int __rm;
            // Uses the same dispatch test as the other methods, with the ID of the typed
            // `compareTo` signature.
            if (((object)this).GetType() == ThresholdType)
                __rm = global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_compareTo_Lorg_mapsforge_core_mapelements_MapElementContainer_, __args);
            else
                __rm = global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "compareTo", "(Lorg/mapsforge/core/mapelements/MapElementContainer;)I"), __args);
            return __rm;
        }

        static Delegate cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
        /// <summary>
        /// Builds the bridge for `draw`. With no managed-to-Java caller for this method, Java code
        /// that calls `draw` on a managed subclass reaches the managed `Draw` only through this
        /// delegate.
        /// </summary>
        static Delegate GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler()
        {
            if (cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == null)
                cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_);
            return cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
        }

        static void n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The canvas and matrix are wrapped as interface types and the point and filter as
            // classes. None of the four references are taken over, since the Java caller still
            // owns them.
            ICanvas p0 = global::Java.Lang.Object.GetObject<ICanvas>(native_p0, JniHandleOwnership.DoNotTransfer);
            Point p1 = global::Java.Lang.Object.GetObject<Point>(native_p1, JniHandleOwnership.DoNotTransfer);
            IMatrix p2 = global::Java.Lang.Object.GetObject<IMatrix>(native_p2, JniHandleOwnership.DoNotTransfer);
            Filter p3 = global::Java.Lang.Object.GetObject<Filter>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Draw(p0, p1, p2, p3);
        }

        [Register("draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V", "GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler")]
        public abstract void Draw(ICanvas p0, Point p1, IMatrix p2, Filter p3);

        static Delegate cb_intersects_Lorg_mapsforge_core_model_Rectangle_;
        static Delegate GetIntersects_Lorg_mapsforge_core_model_Rectangle_Handler()
        {
            if (cb_intersects_Lorg_mapsforge_core_model_Rectangle_ == null)
                cb_intersects_Lorg_mapsforge_core_model_Rectangle_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Intersects_Lorg_mapsforge_core_model_Rectangle_);
            return cb_intersects_Lorg_mapsforge_core_model_Rectangle_;
        }

        /// <summary>
        /// Java-to-managed bridge for `intersects`, which maps the rectangle handle without taking
        /// ownership and returns the override's boolean result.
        /// </summary>
        static bool n_Intersects_Lorg_mapsforge_core_model_Rectangle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Rectangle p0 = global::Java.Lang.Object.GetObject<Rectangle>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Intersects(p0);
        }

        static IntPtr id_intersects_Lorg_mapsforge_core_model_Rectangle_;
        [Register("intersects", "(Lorg/mapsforge/core/model/Rectangle;)Z", "GetIntersects_Lorg_mapsforge_core_model_Rectangle_Handler")]
        public virtual unsafe bool Intersects(Rectangle p0)
        {
            if (id_intersects_Lorg_mapsforge_core_model_Rectangle_ == IntPtr.Zero)
                id_intersects_Lorg_mapsforge_core_model_Rectangle_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "intersects", "(Lorg/mapsforge/core/model/Rectangle;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            bool __rm;
            // Same dispatch rule as `ClashesWith`, here resolved against the `intersects`
            // signature with a `Rectangle` argument.
            if (((object)this).GetType() == ThresholdType)
                __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_intersects_Lorg_mapsforge_core_model_Rectangle_, __args);
            else
                __rm = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "intersects", "(Lorg/mapsforge/core/model/Rectangle;)Z"), __args);
            return __rm;
        }

        static Delegate cb_compareTo_Ljava_lang_Object_;
        /// <summary>
        /// Bridge for `compareTo(Object)`, the signature that Java's `Comparable` interface
        /// declares, so sorting code on the Java side reaches this path.
        /// </summary>
        static Delegate GetCompareTo_Ljava_lang_Object_Handler()
        {
            if (cb_compareTo_Ljava_lang_Object_ == null)
                cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_CompareTo_Ljava_lang_Object_);
            return cb_compareTo_Ljava_lang_Object_;
        }

        static int n_CompareTo_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_o)
        {
            MapElementContainer __this = global::Java.Lang.Object.GetObject<MapElementContainer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as a plain Java object because this signature accepts any
            // type; it is not cast to `MapElementContainer`.
            global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_o, JniHandleOwnership.DoNotTransfer);
            return __this.CompareTo(o);
        }

        [Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
        public abstract int CompareTo(global::Java.Lang.Object o);
    }
}
