/*
 * Wraps a Java map layer class so managed code can construct it, read and set its DrawSimple flag,
 * and ask it to Draw. Each member looks up a JNI class or method ID once and keeps it in a static
 * field shared by all instances. It then passes its arguments as a JValue array to the Java object
 * behind Handle. Calls in the other direction arrive through the static n_ methods, which find the
 * managed peer for a Java reference and invoke its property or Draw, so a managed subclass can
 * override them. Every method ID lookup goes through class_ref, so the class must resolve first.
 */
using Android;
using Android.Runtime;
using Java;
using System;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;
using Org.Mapsforge.Map.Model;
namespace Org.Mapsforge.Map.Layer.Debug {
    /// <summary>
    /// The registered name ties this type to its Java class; DoNotGenerateAcw means no Java
    /// callable wrapper is created for this type itself, and the named Java class is used as is.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("org/mapsforge/map/layer/debug/TileCoordinatesLayer", DoNotGenerateAcw = true)]
    public class TileCoordinatesLayer : global::Org.Mapsforge.Map.Layer.Layer {
        /// <summary>
        /// Global reference to the Java class, filled in by FindClass on first use and reused
        /// afterwards; "new" hides the base layer's field so this binding resolves its own class
        /// rather than the base one.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                // FindClass only does a lookup while java_class_handle is still zero, so every
                // read of class_ref after the first reuses the stored reference.
                return JNIEnv.FindClass ("org/mapsforge/map/layer/debug/TileCoordinatesLayer", ref java_class_handle);
            }
        }

        ///<java-name>org/mapsforge/map/layer/debug/TileCoordinatesLayer</java-name>
        protected override IntPtr ThresholdClass {
            // The Java class whose own implementation is called non-virtually when this object is
            // a managed subclass; see DrawSimple and Draw.
            get {
                return class_ref;
            }
        }

        ///<java-name>org/mapsforge/map/layer/debug/TileCoordinatesLayer</java-name>
        protected override global::System.Type ThresholdType {
            // Compared with GetType() to tell whether this instance is exactly this binding type
            // or a managed subclass of it.
            get {
                return typeof (TileCoordinatesLayer);
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected TileCoordinatesLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached JNI ID of the two-argument Java constructor, zero until the first direct
        /// construction.
        /// </summary>
        static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileCoordinatesLayer']/constructor[@name='TileCoordinatesLayer' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.model.DisplayModel']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", "")]
        public unsafe TileCoordinatesLayer (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists and this managed peer is being
            // attached to it, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V";
            // The arguments live on the stack only for the JNI calls below, and their order must
            // match the signature in __id.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // A managed subclass needs an instance of its own Java peer class, so it is created
            // from GetType() and the signature string rather than from this class's cached
            // constructor ID.
            if (GetType () != typeof (TileCoordinatesLayer)) {
                // StartCreateInstance returns a local reference; TransferLocalRef lets SetHandle
                // take it over so the object stays reachable after this JNI frame ends.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation is split so that Handle is already set before the Java constructor body
                // runs; if that constructor calls an overridden method, the managed peer can be
                // found.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            // Looked up once and shared by all later direct constructions of this exact type.
            if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args);
        }

        /// <summary>
        /// Cached ID of the three-argument constructor taking a display model and two paints,
        /// filled lazily like the two-argument one.
        /// </summary>
        static IntPtr id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileCoordinatesLayer']/constructor[@name='TileCoordinatesLayer' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.model.DisplayModel'] and parameter[2][@type='org.mapsforge.core.graphics.Paint'] and parameter[3][@type='org.mapsforge.core.graphics.Paint']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", "")]
        public unsafe TileCoordinatesLayer (global::Org.Mapsforge.Map.Model.DisplayModel p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, global::Org.Mapsforge.Core.Graphics.IPaint p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the other constructor when the Java object already exists.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V";
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Same split as the other constructor: a subclass constructs through its own Java peer
            // class.
            if (GetType () != typeof (TileCoordinatesLayer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            if (id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args);
        }

        /// <summary>
        /// Delegate for Java calls to isDrawSimple on a subclass's Java peer, created on first
        /// request and then reused.
        /// </summary>
        static Delegate cb_isDrawSimple;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the DrawSimple getter, which is how the runtime finds
        /// it when binding the native method.
        /// </summary>
        static Delegate GetIsDrawSimpleHandler ()
        {
            if (cb_isDrawSimple == null)
                cb_isDrawSimple = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawSimple);
            return cb_isDrawSimple;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer without taking ownership of the reference
        /// and returns its DrawSimple, which may be a subclass override.
        /// </summary>
        static bool n_IsDrawSimple (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Mapsforge.Map.Layer.Debug.TileCoordinatesLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Debug.TileCoordinatesLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DrawSimple;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of Java isDrawSimple, looked up on the first read of DrawSimple.
        /// </summary>
        static IntPtr id_isDrawSimple;
        /// <summary>
        /// Delegate for Java calls to setDrawSimple, built lazily like the getter's.
        /// </summary>
        static Delegate cb_setDrawSimple_Z;
#pragma warning disable 0169
        static Delegate GetSetDrawSimple_ZHandler ()
        {
            if (cb_setDrawSimple_Z == null)
                cb_setDrawSimple_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawSimple_Z);
            return cb_setDrawSimple_Z;
        }

        /// <summary>
        /// Java passes the new flag as p0; it is stored through the managed property so that an
        /// override sees it.
        /// </summary>
        static void n_SetDrawSimple_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Org.Mapsforge.Map.Layer.Debug.TileCoordinatesLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Debug.TileCoordinatesLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DrawSimple = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of setDrawSimple(boolean), filled on the first assignment.
        /// </summary>
        static IntPtr id_setDrawSimple_Z;
        public virtual unsafe bool DrawSimple {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileCoordinatesLayer']/method[@name='isDrawSimple' and count(parameter)=0]"
            [Register ("isDrawSimple", "()Z", "GetIsDrawSimpleHandler")]
            get {
                if (id_isDrawSimple == IntPtr.Zero)
                    id_isDrawSimple = JNIEnv.GetMethodID (class_ref, "isDrawSimple", "()Z");
                // For the exact binding type a virtual call is enough. For a managed subclass, a
                // virtual call would reach the subclass's Java peer, come back into the managed
                // override and recurse whenever that override calls base. The Java base method is
                // therefore called non-virtually, and that branch looks up its method ID on every
                // call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isDrawSimple);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDrawSimple", "()Z"));
            }
            [Register ("setDrawSimple", "(Z)V", "GetSetDrawSimple_ZHandler")]
            set {
                if (id_setDrawSimple_Z == IntPtr.Zero)
                    id_setDrawSimple_Z = JNIEnv.GetMethodID (class_ref, "setDrawSimple", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                // The bool is packed as a JNI boolean to match the (Z)V signature.
                __args [0] = new JValue (value);
                    // Same virtual versus non-virtual choice as the getter, for the same reason.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setDrawSimple_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawSimple", "(Z)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls to draw on a subclass's Java peer, created on first request.
        /// </summary>
        static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Draw so that the runtime can bind the Java method to
        /// n_Draw when a subclass overrides Draw.
        /// </summary>
        static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
        {
            if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
                cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
            return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        }

        /// <summary>
        /// p1 arrives as a Java byte (-128 to 127) and is passed through unchanged; the three
        /// object arguments arrive as raw references.
        /// </summary>
        static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Org.Mapsforge.Map.Layer.Debug.TileCoordinatesLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Debug.TileCoordinatesLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each reference is wrapped in a managed peer without taking ownership, because Java
            // still owns these references for the duration of the call.
            global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a managed override of Draw runs.
            __this.Draw (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of Java draw(BoundingBox, byte, Canvas, Point), looked up on the first call.
        /// </summary>
        static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileCoordinatesLayer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
        [Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
        public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
        {
            if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
                id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
            // Four JValues in signature order: bounding box, byte, canvas, point.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
                // The exact type calls virtually. A managed subclass calls the Java base draw
                // non-virtually, so base.Draw from an override does not loop back through n_Draw.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
        }

    }
}
