/*
 * Binds the Java Polyline overlay layer: the public constructors create a Java peer, and the
 * properties and Draw forward each call to Java through JNI. The static n_ methods, reached
 * through the Get...Handler factories named in each Register attribute, let Java call into a
 * managed subclass's overrides. Method IDs are cached in static fields shared by every instance,
 * since they are looked up on class_ref, the Polyline class. Each forwarding member makes a
 * virtual JNI call when the object's exact type is Polyline. For a managed subclass it makes a
 * nonvirtual call on ThresholdClass, so an override that calls base reaches Polyline's Java code
 * instead of dispatching back into itself.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Lang;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;

namespace Org.Mapsforge.Map.Layer.Overlay
{
    [Register("org/mapsforge/map/layer/overlay/Polyline", DoNotGenerateAcw = true)]
    public class Polyline : Layer
    {
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first read of class_ref; later reads return it without
        /// another lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/mapsforge/map/layer/overlay/Polyline", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding ends. The forwarding members
        /// compare the runtime type against ThresholdType to pick a virtual or nonvirtual JNI call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(Polyline); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java Polyline that already exists. It creates no Java
        /// object and takes the handle as the transfer mode says.
        /// </summary>
        protected Polyline(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/constructor[@name='Polyline' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.Paint'] and parameter[2][@type='org.mapsforge.core.graphics.GraphicFactory']]"
        [Register(".ctor", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
        public unsafe Polyline(IPaint p0, IGraphicFactory p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the Java object already exists, such as when Java
            // constructed it and the runtime is building its managed peer, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both arguments are packed in the order of the Java constructor signature: the Paint,
            // then the GraphicFactory.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // A managed subclass is created from its own managed type plus the signature string,
            // so Java can reach its overrides. StartCreateInstance allocates the object and
            // SetHandle binds it before FinishCreateInstance runs the Java constructor, which lets
            // callbacks made during construction find this managed peer.
            if (GetType() != typeof(Polyline))
            {
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
                return;
            }

            // Exact Polyline: the constructor ID is looked up once on class_ref and reused by all
            // later instances.
            if (id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;)V");
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
        }

        static IntPtr id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/constructor[@name='Polyline' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.graphics.Paint'] and parameter[2][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[3][@type='boolean']]"
        [Register(".ctor", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", "")]
        public unsafe Polyline(IPaint p0, IGraphicFactory p1, bool p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same flow as the two-argument constructor. The only difference is the boolean p2,
            // passed as the third argument to match the Z in the signature.
            if (Handle != IntPtr.Zero)
                return;

            // Three JValues in signature order: Paint, GraphicFactory, then the boolean.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            if (GetType() != typeof(Polyline))
            {
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args);
                return;
            }

            if (id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V");
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args);
        }

        static Delegate cb_isKeepAligned;
        #pragma warning disable 0169
        /// <summary>
        /// Nothing in this class calls this factory directly; the Register attribute on
        /// IsKeepAligned names it. The delegate it builds once routes Java's isKeepAligned calls to
        /// n_IsKeepAligned.
        /// </summary>
        static Delegate GetIsKeepAlignedHandler()
        {
            if (cb_isKeepAligned == null)
                cb_isKeepAligned = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsKeepAligned);
            return cb_isKeepAligned;
        }

        /// <summary>
        /// Goes through the virtual IsKeepAligned, so a managed override answers Java's call.
        /// </summary>
        static bool n_IsKeepAligned(IntPtr jnienv, IntPtr native__this)
        {
            Polyline __this = global::Java.Lang.Object.GetObject<Polyline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsKeepAligned;
        }
        #pragma warning restore 0169

        static IntPtr id_isKeepAligned;
        public virtual unsafe bool IsKeepAligned
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/method[@name='isKeepAligned' and count(parameter)=0]"
            [Register("isKeepAligned", "()Z", "GetIsKeepAlignedHandler")]
            get
            {
                // The static ID serves only the virtual path; the nonvirtual path below looks its
                // ID up on ThresholdClass on every call.
                if (id_isKeepAligned == IntPtr.Zero)
                    id_isKeepAligned = JNIEnv.GetMethodID(class_ref, "isKeepAligned", "()Z");
                try
                {
                    // For a subclass instance, a virtual call would dispatch to the subclass's
                    // Java class, which can call back into a managed override. An override that
                    // calls base would then loop, so the nonvirtual call pins Polyline's own Java
                    // implementation.
                    if (((object) this).GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_isKeepAligned);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isKeepAligned", "()Z"));
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getLatLongs;
        #pragma warning disable 0169
        static Delegate GetGetLatLongsHandler()
        {
            // Built once and kept in cb_getLatLongs; the Register attribute on LatLongs names this
            // factory as the route for Java's getLatLongs calls.
            if (cb_getLatLongs == null)
                cb_getLatLongs = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLatLongs);
            return cb_getLatLongs;
        }

        static IntPtr n_GetLatLongs(IntPtr jnienv, IntPtr native__this)
        {
            Polyline __this = global::Java.Lang.Object.GetObject<Polyline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a new local Java list reference that the JVM caller
            // receives.
            return JavaList<LatLong>.ToLocalJniHandle(__this.LatLongs);
        }
        #pragma warning restore 0169

        static IntPtr id_getLatLongs;
        /// <summary>
        /// Each read makes a new JNI call and a new wrapper rather than returning a stored list.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<LatLong> LatLongs
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/method[@name='getLatLongs' and count(parameter)=0]"
            [Register("getLatLongs", "()Ljava/util/List;", "GetGetLatLongsHandler")]
            get
            {
                if (id_getLatLongs == IntPtr.Zero)
                    id_getLatLongs = JNIEnv.GetMethodID(class_ref, "getLatLongs", "()Ljava/util/List;");
                try
                {
                    // The returned java.util.List local reference is handed to the JavaList
                    // wrapper with TransferLocalRef, so the wrapper owns it on both paths below.
                    if (((object) this).GetType() == ThresholdType)
                        return JavaList<LatLong>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getLatLongs), JniHandleOwnership.TransferLocalRef);
                    else
                        return JavaList<LatLong>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLatLongs", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getPaintStroke;
        #pragma warning disable 0169
        static Delegate GetGetPaintStrokeHandler()
        {
            // Same pattern for getPaintStroke: one delegate, created on first request, wrapping
            // n_GetPaintStroke.
            if (cb_getPaintStroke == null)
                cb_getPaintStroke = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPaintStroke);
            return cb_getPaintStroke;
        }

        static IntPtr n_GetPaintStroke(IntPtr jnienv, IntPtr native__this)
        {
            Polyline __this = global::Java.Lang.Object.GetObject<Polyline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a local reference to the managed IPaint's Java object for the caller.
            return JNIEnv.ToLocalJniHandle(__this.PaintStroke);
        }
        #pragma warning restore 0169

        static Delegate cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
        #pragma warning disable 0169
        static Delegate GetSetPaintStroke_Lorg_mapsforge_core_graphics_Paint_Handler()
        {
            // The setter's connector uses Action rather than Func because setPaintStroke returns
            // void.
            if (cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ == null)
                cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPaintStroke_Lorg_mapsforge_core_graphics_Paint_);
            return cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
        }

        static void n_SetPaintStroke_Lorg_mapsforge_core_graphics_Paint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Polyline __this = global::Java.Lang.Object.GetObject<Polyline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Paint handle is wrapped without taking ownership, since Java still holds it for
            // the call.
            IPaint p0 = global::Java.Lang.Object.GetObject<IPaint>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual setter, so a managed override sees the new Paint.
            __this.PaintStroke = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Getter and setter have separate IDs because they are separate Java methods; each is
        /// looked up on first use of its own accessor.
        /// </summary>
        static IntPtr id_getPaintStroke;
        static IntPtr id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
        public virtual unsafe IPaint PaintStroke
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/method[@name='getPaintStroke' and count(parameter)=0]"
            [Register("getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;", "GetGetPaintStrokeHandler")]
            get
            {
                if (id_getPaintStroke == IntPtr.Zero)
                    id_getPaintStroke = JNIEnv.GetMethodID(class_ref, "getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;");
                try
                {
                    // Wraps the returned Paint with TransferLocalRef, so the IPaint wrapper owns
                    // the local reference.
                    if (((object) this).GetType() == ThresholdType)
                        return global::Java.Lang.Object.GetObject<IPaint>(JNIEnv.CallObjectMethod(Handle, id_getPaintStroke), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<IPaint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/method[@name='setPaintStroke' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.Paint']]"
            [Register("setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V", "GetSetPaintStroke_Lorg_mapsforge_core_graphics_Paint_Handler")]
            set
            {
                if (id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
                    id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID(class_ref, "setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V");
                // The new Paint is the only argument. The same exact-type test as in the getter
                // picks the virtual or nonvirtual call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                try
                {
                    if (((object) this).GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V"), __args);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector for Draw, named in its Register attribute. The delegate's sbyte slot carries
        /// the Java byte argument, since Java bytes are signed.
        /// </summary>
        static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler()
        {
            if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
                cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>)n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
            return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        }

        /// <summary>
        /// All three object arguments are wrapped without taking ownership, then passed with the
        /// byte to the virtual Draw, so a managed override handles Java's call.
        /// </summary>
        static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
        {
            Polyline __this = global::Java.Lang.Object.GetObject<Polyline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BoundingBox p0 = global::Java.Lang.Object.GetObject<BoundingBox>(native_p0, JniHandleOwnership.DoNotTransfer);
            ICanvas p2 = global::Java.Lang.Object.GetObject<ICanvas>(native_p2, JniHandleOwnership.DoNotTransfer);
            Point p3 = global::Java.Lang.Object.GetObject<Point>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Draw(p0, p1, p2, p3);
        }
        #pragma warning restore 0169

        /// <summary>
        /// ID of the Java draw method, cached for the virtual path. The argument order BoundingBox,
        /// byte, Canvas, Point must match both the signature and the JValue array below.
        /// </summary>
        static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Polyline']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
        [Register("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
        public override unsafe void Draw(BoundingBox p0, sbyte p1, ICanvas p2, Point p3)
        {
            if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
                id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID(class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
            // The four arguments live on the stack only for the duration of this call.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            try
            {
                // Same dispatch rule as the properties: a virtual call for an exact Polyline, and
                // a nonvirtual call on ThresholdClass for subclasses, with that ID fetched on
                // every call.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
            }
            finally
            {
            }
        }
    }
}
