/*
 * Lets managed code call a Java object that implements the map library's RenderCallback interface,
 * and lets Java call into a managed implementation of that same interface. IRenderCallbackInvoker
 * checks at construction that the wrapped handle really is a RenderCallback. It then keeps a
 * global reference to that object's own Java class, and looks up each JNI method ID from it on
 * that method's first use. Each of the nine interface methods has two paths. A public method packs
 * its arguments into JValue slots and invokes the Java method on the wrapped object. A static n_
 * method, whose delegate is built on request by the matching Get...Handler, turns raw JNI handles
 * back into managed objects and forwards them to the managed implementation. Dispose releases the
 * class reference before the base object is disposed.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.rendertheme']/interface[@name='RenderCallback']"
    [Register ("org/mapsforge/map/rendertheme/RenderCallback", DoNotGenerateAcw=true)]
    internal class IRenderCallbackInvoker : Java.Lang.Object, IRenderCallback {

        /// <summary>
        /// Looked up once when the type is first used, and shared by every instance. It names the
        /// interface itself, so Validate can test any incoming handle against it. Method lookups do
        /// not use it; they go through the per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/rendertheme/RenderCallback");
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object. It is set in the
        /// constructor, released in Dispose, and IntPtr.Zero afterwards. Every GetMethodID call
        /// below resolves against it, so each cached ID belongs to that class's implementation of
        /// the interface method.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Cached JNI method IDs, one per interface method. Each stays IntPtr.Zero until its public
        /// wrapper first runs and fills it through GetMethodID. Because they are instance fields
        /// and not static, every new invoker repeats each lookup once, against its own class_ref.
        /// </summary>
        IntPtr id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
        IntPtr id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
        IntPtr id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
        IntPtr id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_;
        IntPtr id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_;
        IntPtr id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_;
        IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_;
        IntPtr id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
        IntPtr id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;

        /// <summary>
        /// Returns the per-instance class reference, not the interface class, to the
        /// Java.Lang.Object base. It therefore reflects the same class the method IDs come from,
        /// and reads IntPtr.Zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass by naming this invoker as the managed type that corresponds to
        /// that Java class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (IRenderCallbackInvoker); }
        }

        /// <summary>
        /// Turns a raw handle into an IRenderCallback through the runtime's object lookup. The
        /// transfer value says whether the caller's JNI reference is handed over or stays with the
        /// caller. Whether an existing managed peer is reused or a new wrapper is built is decided
        /// inside that lookup, not here.
        /// </summary>
        public static IRenderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRenderCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base(...) call, so the type check happens before the base
        /// class takes the handle. An object whose class does not implement RenderCallback is
        /// rejected with InvalidCastException, naming the class reported for the handle and the
        /// expected interface. On success the handle is returned unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.rendertheme.RenderCallback"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes the field, so a second Dispose call skips
        /// the delete instead of releasing the same reference twice. base.Dispose runs last, after
        /// this class's own JNI state is already gone.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first, through the base initializer, so the body below only ever sees a
        /// handle that passed the RenderCallback check.
        /// </summary>
        public IRenderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields the runtime class of this particular object, which may be any
            // Java class implementing RenderCallback. It hands back a local reference, valid only
            // in the current JNI frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promoting it to a global reference lets class_ref outlive this frame. Method IDs are
            // looked up from it later, on calls made from other frames.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global reference exists, the local one is no longer needed. Deleting it now
            // keeps local references from piling up when many invokers are built in one frame.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the delegate that lets Java enter n_RenderArea. It is built on the
        /// first request to the handler below and reused after that.
        /// </summary>
        static Delegate cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate lazily with JNINativeWrapper.CreateDelegate around n_RenderArea. The
        /// Action's seven type arguments are the JNI environment pointer and the Java receiver,
        /// then the five Java arguments in order: objects as IntPtr handles and the int as int.
        /// </summary>
        static Delegate GetRenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
        {
            if (cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
                cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_);
            return cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
        }

        /// <summary>
        /// Entry point for a call arriving from Java: jnienv and native__this come first, then one
        /// value per Java parameter. Every object handle is converted with DoNotTransfer, because
        /// the references belong to the Java caller and must stay valid for it; the managed
        /// wrappers do not take them over.
        /// </summary>
        static void n_RenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4)
        {
            // __this is resolved with the environment pointer as well. It is the managed object
            // that stands for the Java receiver, and its RenderArea does the actual work.
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p2, JniHandleOwnership.DoNotTransfer);
            // p3 is a plain int and needs no conversion, which is why the wrapped locals skip from
            // p2 to p4.
            global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.RenderArea (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// Managed-to-Java direction. Resolves the Java renderArea method on first use, then
        /// invokes it on the wrapped object with the five arguments in Java order.
        /// </summary>
        public unsafe void RenderArea (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, int p3, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4)
        {
            if (id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
                id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderArea", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
            // stackalloc puts the five argument slots on this call's stack, so nothing is left to
            // free once the method returns. The slot order must follow the descriptor.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // The int is stored as a primitive JValue, while the object arguments in the other
            // slots are passed as their JNI handles.
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            // The wrapped object's handle is the receiver, so the Java code that runs is the
            // implementation on class_ref's class.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
        }

        /// <summary>
        /// Same caching scheme as for renderArea. This delegate covers the eleven-argument area
        /// caption call.
        /// </summary>
        static Delegate cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Thirteen type arguments: the two JNI pointers, then eleven Java arguments. The int at
        /// p2, the two floats at p4 and p5, and the int at p9 are kept as primitives; the string
        /// and every object travel as IntPtr handles.
        /// </summary>
        static Delegate GetRenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
        {
            if (cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
                cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, float, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_);
            return cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
        }

        /// <summary>
        /// Unlike the object arguments, the Java string at p3 becomes a managed string through
        /// JNIEnv.GetString. The primitives p2, p4, p5 and p9 pass straight through to the managed
        /// call.
        /// </summary>
        static void n_RenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, float p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, int p9, IntPtr native_p10)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java caller owning the string reference, so this method
            // deletes no reference of its own.
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p6, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p7 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p7, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Position p8 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (native_p8, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p10, JniHandleOwnership.DoNotTransfer);
            __this.RenderAreaCaption (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }

        /// <summary>
        /// Besides the lazy method lookup, this path must turn the managed string into a Java
        /// string before the call and release that string reference afterwards.
        /// </summary>
        public unsafe void RenderAreaCaption (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, float p4, float p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, global::Org.Mapsforge.Core.Graphics.IPaint p7, global::Org.Mapsforge.Core.Graphics.Position p8, int p9, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10)
        {
            // Read left to right, the descriptor gives the eleven slots: RenderContext, Display,
            // I, String, F, F, Paint, Paint, Position, I, PolylineContainer, with a void result.
            if (id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
                id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderAreaCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
            // NewString creates a local reference owned by this method. That handle, not the
            // managed string, is what goes into slot 3.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            // Eleven slots, one for each Java parameter in the descriptor.
            JValue* __args = stackalloc JValue [11];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Slot 3 takes the Java string handle created above.
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            __args [9] = new JValue (p9);
            __args [10] = new JValue (p10);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
            // Deleting the local reference after the call drops only this method's handle. Without
            // it, repeated calls within one native frame would accumulate string references.
            JNIEnv.DeleteLocalRef (native_p3);
        }

        /// <summary>
        /// Cache for the area symbol callback delegate, filled on the first request to its handler.
        /// </summary>
        static Delegate cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Seven Action types: the two JNI pointers, the RenderContext and Display handles, the
        /// int, and then the Bitmap and PolylineContainer handles.
        /// </summary>
        static Delegate GetRenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
        {
            if (cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
                cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
            return cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
        }

        /// <summary>
        /// The Java Bitmap argument arrives as a handle and is wrapped as IBitmap, the type
        /// RenderAreaSymbol expects. The int p2 is passed through unchanged.
        /// </summary>
        static void n_RenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IBitmap p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.RenderAreaSymbol (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// No string argument, so there is no temporary reference to release. The five values go
        /// directly into JValue slots.
        /// </summary>
        public unsafe void RenderAreaSymbol (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4)
        {
            // The descriptor order RenderContext, Display, I, Bitmap, PolylineContainer must match
            // both the slot order below and the Java declaration.
            if (id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
                id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderAreaSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
            // Five slots on the stack, filled in descriptor order.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
        }

        /// <summary>
        /// Delegate cache for the point-of-interest caption callback. Its shape matches the area
        /// caption one except for the final argument.
        /// </summary>
        static Delegate cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
        /// <summary>
        /// Same thirteen-entry Action as the area caption handler. Only the final handle differs:
        /// it refers to a PointOfInterest instead of a PolylineContainer.
        /// </summary>
        static Delegate GetRenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_Handler ()
        {
            if (cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ == null)
                cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, float, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_);
            return cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_;
        }

        /// <summary>
        /// Conversion mirrors n_RenderAreaCaption: objects are wrapped with DoNotTransfer, the
        /// string at p3 becomes a managed string, and the ints and floats pass unchanged.
        /// </summary>
        static void n_RenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, float p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, int p9, IntPtr native_p10)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p6, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p7 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p7, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Position p8 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (native_p8, JniHandleOwnership.DoNotTransfer);
            // The last argument is wrapped as PointOfInterest, the type that sets this callback
            // apart from the area caption one.
            global::Org.Mapsforge.Map.Datastore.PointOfInterest p10 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p10, JniHandleOwnership.DoNotTransfer);
            __this.RenderPointOfInterestCaption (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }

        /// <summary>
        /// Works like RenderAreaCaption: method lookup on the first call, the string turned into a
        /// local Java reference, eleven slots filled in order, the call made, then the reference
        /// released.
        /// </summary>
        public unsafe void RenderPointOfInterestCaption (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, float p4, float p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, global::Org.Mapsforge.Core.Graphics.IPaint p7, global::Org.Mapsforge.Core.Graphics.Position p8, int p9, global::Org.Mapsforge.Map.Datastore.PointOfInterest p10)
        {
            // This descriptor differs from the area caption one only in its final object type,
            // PointOfInterest.
            if (id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
                id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/datastore/PointOfInterest;)V");
            // Created before the slots are filled, so its handle is ready for slot 3.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            JValue* __args = stackalloc JValue [11];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            __args [9] = new JValue (p9);
            __args [10] = new JValue (p10);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_, __args);
            // Released after the call, as in RenderAreaCaption, so repeated calls leave no string
            // references behind.
            JNIEnv.DeleteLocalRef (native_p3);
        }

        /// <summary>
        /// Cache for the point-of-interest circle callback delegate.
        /// </summary>
        static Delegate cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
        /// <summary>
        /// Eight Action types: environment, receiver, the RenderContext handle, a float, two Paint
        /// handles, an int and a PointOfInterest handle.
        /// </summary>
        static Delegate GetRenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_Handler ()
        {
            if (cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ == null)
                cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr, int, IntPtr>) n_RenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_);
            return cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_;
        }

        /// <summary>
        /// Here the float comes second, as p1, so the object conversions skip p1 and p4, and only
        /// four handles besides the receiver need wrapping.
        /// </summary>
        static void n_RenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Datastore.PointOfInterest p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p5, JniHandleOwnership.DoNotTransfer);
            __this.RenderPointOfInterestCircle (p0, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// Six-slot variant. The F directly after RenderContext in the descriptor makes the float
        /// the second Java argument.
        /// </summary>
        public unsafe void RenderPointOfInterestCircle (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, float p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3, int p4, global::Org.Mapsforge.Map.Datastore.PointOfInterest p5)
        {
            if (id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
                id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestCircle", "(Lorg/mapsforge/map/rendertheme/RenderContext;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/datastore/PointOfInterest;)V");
            // Six JValue slots for six Java parameters. A count or order that disagreed with the
            // descriptor would hand Java the wrong values.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_, __args);
        }

        /// <summary>
        /// Cache for the point-of-interest symbol delegate, shaped like the area symbol one but
        /// with a PointOfInterest last.
        /// </summary>
        static Delegate cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
        /// <summary>
        /// Seven Action types: two JNI pointers, the RenderContext and Display handles, the int,
        /// and the Bitmap and PointOfInterest handles.
        /// </summary>
        static Delegate GetRenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
        {
            if (cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
                cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_);
            return cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_;
        }

        /// <summary>
        /// Wraps RenderContext, Display, IBitmap and PointOfInterest from their handles, and passes
        /// the int p2 straight through.
        /// </summary>
        static void n_RenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IBitmap p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Datastore.PointOfInterest p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.RenderPointOfInterestSymbol (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// Five-argument call with no string, so no reference is created or released. It only looks
        /// up the method ID once and fills the slots.
        /// </summary>
        public unsafe void RenderPointOfInterestSymbol (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, global::Org.Mapsforge.Map.Datastore.PointOfInterest p4)
        {
            // RenderContext, Display, I, Bitmap, PointOfInterest, with a void result.
            if (id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
                id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
        }

        /// <summary>
        /// Cache for the way callback delegate.
        /// </summary>
        static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Seven Action types: the two JNI pointers, the RenderContext and Paint handles, a float
        /// and an int, then the PolylineContainer handle.
        /// </summary>
        static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
        {
            if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
                cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float, int, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_);
            return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_;
        }

        /// <summary>
        /// Only three handles to wrap. p2 and p3 arrive from Java as a float and an int and pass
        /// through unchanged.
        /// </summary>
        static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, int p3, IntPtr native_p4)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.RenderWay (p0, p1, p2, p3, p4);
        }

        public unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, float p2, int p3, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4)
        {
            if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
                id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;FILorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
            // Five slots. Primitive and object arguments share the same JValue array, each in its
            // descriptor position.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
        }

        /// <summary>
        /// Cache for the way symbol callback delegate.
        /// </summary>
        static Delegate cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Thirteen Action types, with the three Java booleans marshalled as bool in the positions
        /// that become p5, p6 and p9.
        /// </summary>
        static Delegate GetRenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
        {
            if (cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
                cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, bool, bool, float, float, bool, IntPtr>) n_RenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_);
            return cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
        }

        /// <summary>
        /// Of the eleven Java arguments, four are handles (RenderContext, Display, Bitmap,
        /// PolylineContainer). The other seven are primitives and are passed through as they
        /// arrive.
        /// </summary>
        static void n_RenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, bool p5, bool p6, float p7, float p8, bool p9, IntPtr native_p10)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IBitmap p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p10, JniHandleOwnership.DoNotTransfer);
            __this.RenderWaySymbol (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }

        /// <summary>
        /// In the descriptor, the fragment FZZFFZ after the Bitmap reads float, boolean, boolean,
        /// float, float, boolean. That is p4 through p9, in that order.
        /// </summary>
        public unsafe void RenderWaySymbol (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, float p4, bool p5, bool p6, float p7, float p8, bool p9, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10)
        {
            if (id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
                id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWaySymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
            // Eleven slots. With no string argument, nothing needs releasing after the call.
            JValue* __args = stackalloc JValue [11];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            // Booleans go in as bool JValues, matching the Z entries that Java reads as boolean
            // parameters.
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            __args [9] = new JValue (p9);
            __args [10] = new JValue (p10);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
        }

        /// <summary>
        /// Cache for the way text callback delegate.
        /// </summary>
        static Delegate cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Fourteen Action types: two JNI pointers and twelve Java arguments, the most of any
        /// callback in this class.
        /// </summary>
        static Delegate GetRenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
        {
            if (cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
                cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, IntPtr, IntPtr, bool, float, float, bool, IntPtr>) n_RenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_);
            return cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
        }

        /// <summary>
        /// Converts five handles and one string. p2, p4, p7, p8, p9 and p10 are primitives and pass
        /// straight through.
        /// </summary>
        static void n_RenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, IntPtr native_p5, IntPtr native_p6, bool p7, float p8, float p9, bool p10, IntPtr native_p11)
        {
            global::Org.Mapsforge.Map.Rendertheme.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The string at p3 becomes a managed string, while the Java caller keeps its
            // reference.
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p5, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p6, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p11 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p11, JniHandleOwnership.DoNotTransfer);
            __this.RenderWayText (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
        }

        /// <summary>
        /// Twelve-argument path with one string, handled like the caption methods: a local Java
        /// string is created, passed in slot 3, and deleted after the call.
        /// </summary>
        public unsafe void RenderWayText (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, float p4, global::Org.Mapsforge.Core.Graphics.IPaint p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, bool p7, float p8, float p9, bool p10, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p11)
        {
            // The descriptor reads RenderContext, Display, I, String, F, Paint, Paint, Z, F, F, Z,
            // PolylineContainer. So the boolean p7 sits between the two paints and the two floats.
            if (id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
                id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWayText", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
            // Local reference owned by this method until the DeleteLocalRef after the call.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            // Twelve slots, one per Java parameter in descriptor order.
            JValue* __args = stackalloc JValue [12];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            __args [9] = new JValue (p9);
            __args [10] = new JValue (p10);
            __args [11] = new JValue (p11);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
            // Released once the Java method returns, as in the other string-carrying calls.
            JNIEnv.DeleteLocalRef (native_p3);
        }
    }
}
