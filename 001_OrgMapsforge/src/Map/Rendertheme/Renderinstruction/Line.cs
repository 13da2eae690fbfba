/*
 * Exposes a Java line-rendering instruction to .NET through JNI, in both directions. Each call
 * from .NET looks up a Java method ID once, caches it in a static field, packs the arguments into
 * a stack-allocated JValue array, and invokes the Java method. Each call from Java arrives through
 * a handler named in a Register attribute, which wraps the JNI handles as managed objects and
 * calls the virtual .NET method, so a managed subclass's override runs. All cached class handles,
 * method IDs and delegates are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction
{
    [Register("org/mapsforge/map/rendertheme/renderinstruction/Line", DoNotGenerateAcw = true)]
    public class Line : RenderInstruction
    {
        /// <summary>
        /// These JNI descriptors must match the Java signatures exactly or GetMethodID cannot find
        /// the method; the constructor takes a GraphicFactory, DisplayModel, String, XmlPullParser,
        /// int and String, and returns void (V).
        /// </summary>
        const string CtorSignature = "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/lang/String;Lorg/xmlpull/v1/XmlPullParser;ILjava/lang/String;)V";
        const string RenderNodeSignature = "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V";
        const string RenderWaySignature = "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V";

        /// <summary>
        /// Filled by JNIEnv.FindClass on the first read of class_ref and reused after that; the
        /// static IntPtr fields below stay zero until their method is first called.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_destroy;
        static IntPtr id_destroy;
        static Delegate cb_renderNode;
        static IntPtr id_renderNode;
        static Delegate cb_renderWay;
        static IntPtr id_renderWay;
        static Delegate cb_scaleStrokeWidth;
        static IntPtr id_scaleStrokeWidth;
        static Delegate cb_scaleTextSize;
        static IntPtr id_scaleTextSize;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/mapsforge/map/rendertheme/renderinstruction/Line", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Line); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected Line(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", CtorSignature, "")]
        public unsafe Line(Org.Mapsforge.Core.Graphics.IGraphicFactory p0, Org.Mapsforge.Map.Model.DisplayModel p1, string p2, System.Xml.XmlReader p3, int p4, string p5)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already bound, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // These local references must stay valid until FinishCreateInstance returns; the
            // finally block releases them even if construction throws.
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            // The .NET XmlReader is turned into a JNI handle for the XmlPullParser parameter.
            IntPtr nativeP3 = XmlReaderPullParser.ToLocalJniHandle(p3);
            IntPtr nativeP5 = JNIEnv.NewString(p5);
            try
            {
                // The slot order 0 to 5 must follow CtorSignature; the int p4 goes in as a JNI
                // int.
                JValue* args = stackalloc JValue[6];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(nativeP2);
                args[3] = new JValue(nativeP3);
                args[4] = new JValue(p4);
                args[5] = new JValue(nativeP5);

                // For a managed subclass, the Java instance is created from the subclass's own
                // type rather than the Line class, so Java-side calls can reach its overrides.
                if (GetType() != typeof(Line))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, CtorSignature, args);
                    return;
                }

                // Only the plain Line path caches the constructor ID; the subclass path passes the
                // signature on each call.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP2);
                JNIEnv.DeleteLocalRef(nativeP3);
                JNIEnv.DeleteLocalRef(nativeP5);
            }
        }

        /// <summary>
        /// The Register attribute on Destroy names this method; it builds the native-callable
        /// delegate once and keeps it in a static field so a single instance stays reachable.
        /// </summary>
        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Entered from Java; DoNotTransfer leaves the incoming this reference owned by the JNI
        /// caller, and the virtual call lets a subclass override handle it.
        /// </summary>
        static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Line>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Destroy();
        }

        [Register("destroy", "()V", "GetDestroyHandler")]
        public override void Destroy()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");

            // An exact Line dispatches virtually. A subclass calls the Java implementation
            // nonvirtually, because virtual dispatch would route back into the managed override,
            // and an override that calls base would then recurse. This branch looks up the method
            // ID on every call instead of caching it.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_destroy);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroy", "()V"));
        }

        /// <summary>
        /// Same caching pattern as GetDestroyHandler, for the renderNode callback with three object
        /// arguments.
        /// </summary>
        static Delegate GetRenderNodeHandler()
        {
            if (cb_renderNode == null)
                cb_renderNode = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_RenderNode);
            return cb_renderNode;
        }

        static void n_RenderNode(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var self = Java.Lang.Object.GetObject<Line>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each argument handle is wrapped without taking ownership, in the order
            // RenderNodeSignature gives: callback, context, point of interest.
            var renderCallback = Java.Lang.Object.GetObject<IRenderCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            var renderContext = Java.Lang.Object.GetObject<RenderContext>(native_p1, JniHandleOwnership.DoNotTransfer);
            var pointOfInterest = Java.Lang.Object.GetObject<Org.Mapsforge.Map.Datastore.PointOfInterest>(native_p2, JniHandleOwnership.DoNotTransfer);
            self.RenderNode(renderCallback, renderContext, pointOfInterest);
        }

        [Register("renderNode", RenderNodeSignature, "GetRenderNodeHandler")]
        public override unsafe void RenderNode(IRenderCallback p0, RenderContext p1, Org.Mapsforge.Map.Datastore.PointOfInterest p2)
        {
            if (id_renderNode == IntPtr.Zero)
                id_renderNode = JNIEnv.GetMethodID(class_ref, "renderNode", RenderNodeSignature);

            // Argument order must follow RenderNodeSignature; a mismatch passes the wrong object
            // types to Java.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_renderNode, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "renderNode", RenderNodeSignature), args);
        }

        static Delegate GetRenderWayHandler()
        {
            if (cb_renderWay == null)
                cb_renderWay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_RenderWay);
            return cb_renderWay;
        }

        /// <summary>
        /// Mirrors n_RenderNode, but the third handle is a PolylineContainer rather than a
        /// PointOfInterest.
        /// </summary>
        static void n_RenderWay(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var self = Java.Lang.Object.GetObject<Line>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var renderCallback = Java.Lang.Object.GetObject<IRenderCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            var renderContext = Java.Lang.Object.GetObject<RenderContext>(native_p1, JniHandleOwnership.DoNotTransfer);
            var way = Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Renderer.PolylineContainer>(native_p2, JniHandleOwnership.DoNotTransfer);
            self.RenderWay(renderCallback, renderContext, way);
        }

        [Register("renderWay", RenderWaySignature, "GetRenderWayHandler")]
        public override unsafe void RenderWay(IRenderCallback p0, RenderContext p1, Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
        {
            if (id_renderWay == IntPtr.Zero)
                id_renderWay = JNIEnv.GetMethodID(class_ref, "renderWay", RenderWaySignature);

            // Argument order must follow RenderWaySignature: callback, context, then the polyline
            // container.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            // Same virtual versus nonvirtual choice as Destroy, for the same recursion reason.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_renderWay, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "renderWay", RenderWaySignature), args);
        }

        static Delegate GetScaleStrokeWidth_FBHandler()
        {
            if (cb_scaleStrokeWidth == null)
                cb_scaleStrokeWidth = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, sbyte>)n_ScaleStrokeWidth);
            return cb_scaleStrokeWidth;
        }

        /// <summary>
        /// The sbyte parameter matches the Java byte type (B in "(FB)V"), and the float maps to F.
        /// </summary>
        static void n_ScaleStrokeWidth(IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
        {
            var self = Java.Lang.Object.GetObject<Line>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ScaleStrokeWidth(p0, p1);
        }

        [Register("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
        public override unsafe void ScaleStrokeWidth(float p0, sbyte p1)
        {
            if (id_scaleStrokeWidth == IntPtr.Zero)
                id_scaleStrokeWidth = JNIEnv.GetMethodID(class_ref, "scaleStrokeWidth", "(FB)V");

            // Two JValues: the float first, then the byte, as "(FB)V" requires.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_scaleStrokeWidth, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scaleStrokeWidth", "(FB)V"), args);
        }

        static Delegate GetScaleTextSize_FBHandler()
        {
            if (cb_scaleTextSize == null)
                cb_scaleTextSize = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, sbyte>)n_ScaleTextSize);
            return cb_scaleTextSize;
        }

        /// <summary>
        /// Same shape as n_ScaleStrokeWidth: it resolves the managed peer and forwards the float
        /// and byte unchanged.
        /// </summary>
        static void n_ScaleTextSize(IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
        {
            var self = Java.Lang.Object.GetObject<Line>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ScaleTextSize(p0, p1);
        }

        [Register("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
        public override unsafe void ScaleTextSize(float p0, sbyte p1)
        {
            if (id_scaleTextSize == IntPtr.Zero)
                id_scaleTextSize = JNIEnv.GetMethodID(class_ref, "scaleTextSize", "(FB)V");

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);

            // For a subclass, the nonvirtual call runs the Java Line implementation of
            // scaleTextSize and never re-enters a managed override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_scaleTextSize, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scaleTextSize", "(FB)V"), args);
        }
    }
}
