/*
 * Wraps a Java map-overlay circle object behind a managed Layer subclass, and forwards each
 * constructor, property and method across JNI to the Java peer held in Handle. Each member looks
 * up its JNI method ID once, stores it in a static field, and then picks a dispatch path. When the
 * runtime type is exactly Circle, it makes a normal virtual call. Otherwise it makes a non-virtual
 * call against ThresholdClass, so the Java implementation runs directly. The static n_ methods and
 * their Get…Handler factories carry calls the other way: Java invokes them, they recover the
 * managed Circle with GetObject, and they call the managed virtual member so managed overrides
 * take effect.
 */
using Android.Runtime;
using Java.Interop;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;
using System;

namespace Org.Mapsforge.Map.Layer.Overlay
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']"
    [global::Android.Runtime.Register("org/mapsforge/map/layer/overlay/Circle", DoNotGenerateAcw = true)]
    public partial class Circle : global::Org.Mapsforge.Map.Layer.Layer
    {
        /// <summary>
        /// Cached JNI reference to the Java Circle class. It starts as zero and is filled through
        /// the ref parameter in class_ref. The new modifier hides the base Layer field, so this
        /// class keeps its own class handle apart from the base's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get
            {
                // Passing java_class_handle by ref lets FindClass store the looked-up class in the
                // field, so later reads of class_ref reuse it instead of searching by name again.
                return JNIEnv.FindClass("org/mapsforge/map/layer/overlay/Circle", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class used as the target of every non-virtual call below, chosen when the managed
        /// runtime type is a subclass of Circle.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares GetType() against this value. Equality means the object is a plain
        /// Circle and an ordinary virtual JNI call is enough.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(Circle); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// tells the wrapper whether it takes over the given reference or must leave it to the
        /// caller.
        /// </summary>
        protected Circle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// One cached constructor ID per Java constructor signature. Zero means not looked up yet;
        /// each public constructor fills its own field on first use.
        /// </summary>
        static IntPtr id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_;
        static IntPtr id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/constructor[@name='Circle' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.LatLong'] and parameter[2][@type='float'] and parameter[3][@type='org.mapsforge.core.graphics.Paint'] and parameter[4][@type='org.mapsforge.core.graphics.Paint']]"
        [global::Android.Runtime.Register(".ctor", "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", "")]
        public unsafe Circle(global::Org.Mapsforge.Core.Model.LatLong p0, float p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already bound to this object, so creating
            // another Java instance here would leave two peers for one wrapper. The constructor
            // returns early instead.
            if (Handle != IntPtr.Zero)
                return;

            // The argument block is on the stack and its order must match the JNI signature
            // exactly: LatLong, float, Paint, Paint. Swapping the two paints here would silently
            // exchange them on the Java side.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            // A managed subclass needs its own Java-side type rather than the plain Java Circle.
            // It is created from GetType() and the signature string, and the cached constructor ID
            // is not used on this path.
            if (GetType() != typeof(Circle))
            {
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation is split in two. Start allocates the object, SetHandle binds it to this
                // wrapper, and Finish runs the Java constructor. Because the peer is registered
                // before the constructor body runs, any call the Java constructor makes back into
                // managed code can find this object.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", __args);
                // Returning here skips the exact-type path below, which would otherwise create a
                // second Java object.
                return;
            }

            // Looks up the constructor ID on the first construction of an exact Circle and reuses
            // it afterwards.
            if (id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V");
            // TransferLocalRef hands the new local reference to the wrapper, which then owns the
            // handle instead of the caller.
            SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args),
                    JniHandleOwnership.TransferLocalRef);
            // This second phase of the exact-type path invokes the Java constructor with the same
            // argument block after the handle is bound.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/constructor[@name='Circle' and count(parameter)=5 and parameter[1][@type='org.mapsforge.core.model.LatLong'] and parameter[2][@type='float'] and parameter[3][@type='org.mapsforge.core.graphics.Paint'] and parameter[4][@type='org.mapsforge.core.graphics.Paint'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register(".ctor", "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Z)V", "")]
        public unsafe Circle(global::Org.Mapsforge.Core.Model.LatLong p0, float p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3, bool p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The same rule as the four-argument constructor applies: if a peer is already bound,
            // no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Five slots hold the arguments in signature order: LatLong, float, Paint, Paint, then
            // the boolean.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[5];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            // The bool fills the trailing Z in the signature. If it is dropped, the argument count
            // no longer matches the signature and the wrong Java constructor, or none, is
            // targeted.
            __args[4] = new JValue(p4);
            // Subclasses take the same type-based creation path as in the four-argument
            // constructor, using the five-argument signature.
            if (GetType() != typeof(Circle))
            {
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Z)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Z)V", __args);
                return;
            }

            // This field is separate from the four-argument constructor's ID because the two
            // signatures resolve to different Java constructors.
            if (id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z == IntPtr.Zero)
                id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/mapsforge/core/model/LatLong;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Z)V");
            SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_LatLong_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Z, __args);
        }

        /// <summary>
        /// The delegate and method ID are cached separately. The delegate serves Java-to-managed
        /// calls; the ID serves managed-to-Java calls.
        /// </summary>
        static Delegate cb_isKeepAligned;
        static IntPtr id_isKeepAligned;

        /// <summary>
        /// Named in the Register attribute on IsKeepAligned's getter. It builds the native callback
        /// delegate once and returns the same instance on every later request.
        /// </summary>
        static Delegate GetIsKeepAlignedHandler()
        {
            if (cb_isKeepAligned == null)
                cb_isKeepAligned = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsKeepAligned);
            return cb_isKeepAligned;
        }

        /// <summary>
        /// Entry point when Java calls isKeepAligned on a peer that belongs to a managed object.
        /// DoNotTransfer is used because the reference belongs to the Java caller. Reading the
        /// virtual property lets a managed override supply the answer.
        /// </summary>
        static bool n_IsKeepAligned(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsKeepAligned;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='isKeepAligned' and count(parameter)=0]"
        public virtual unsafe bool IsKeepAligned
        {
            // Binds this getter to the Java isKeepAligned method with signature ()Z, which returns
            // a boolean and takes no arguments.
            [global::Android.Runtime.Register("isKeepAligned", "()Z", "GetIsKeepAlignedHandler")]
            get
            {
                // The method ID is resolved lazily on the first read, then reused from the static
                // field.
                if (id_isKeepAligned == IntPtr.Zero)
                    id_isKeepAligned = JNIEnv.GetMethodID(class_ref, "isKeepAligned", "()Z");
                // For an exact Circle a virtual call is enough. For a subclass, the else branch
                // calls the Java Circle implementation non-virtually, so a managed override that
                // calls base does not loop back into itself. That branch resolves the method ID on
                // every call rather than caching it.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isKeepAligned);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isKeepAligned", "()Z"));
            }
        }

        /// <summary>
        /// Four fields back the PaintFill pair: callback delegates and method IDs for the getter
        /// and for the setter.
        /// </summary>
        static Delegate cb_getPaintFill;
        static Delegate cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_;
        static IntPtr id_getPaintFill;
        static IntPtr id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_;

        /// <summary>
        /// Handler named in the getPaintFill Register attribute. Its delegate is created on first
        /// request and reused afterwards.
        /// </summary>
        static Delegate GetGetPaintFillHandler()
        {
            if (cb_getPaintFill == null)
                cb_getPaintFill = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPaintFill);
            return cb_getPaintFill;
        }

        /// <summary>
        /// When Java reads the fill paint of a managed peer, the managed property is read and
        /// converted to a new local JNI reference that is returned to the Java caller.
        /// </summary>
        static IntPtr n_GetPaintFill(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PaintFill);
        }

        /// <summary>
        /// Handler for setPaintFill, cached like the getter's so repeated registration requests
        /// reuse one delegate.
        /// </summary>
        static Delegate GetSetPaintFill_Lorg_mapsforge_core_graphics_Paint_Handler()
        {
            if (cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ == null)
                cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPaintFill_Lorg_mapsforge_core_graphics_Paint_);
            return cb_setPaintFill_Lorg_mapsforge_core_graphics_Paint_;
        }

        /// <summary>
        /// The incoming paint handle is wrapped without taking ownership, since Java still owns it.
        /// It is then assigned through the property so a managed setter override runs.
        /// </summary>
        static void n_SetPaintFill_Lorg_mapsforge_core_graphics_Paint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PaintFill = p0;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='getPaintFill' and count(parameter)=0]"
        public virtual unsafe global::Org.Mapsforge.Core.Graphics.IPaint PaintFill
        {
            // Binds the getter to Java getPaintFill, which takes no arguments and returns a Paint
            // object.
            [global::Android.Runtime.Register("getPaintFill", "()Lorg/mapsforge/core/graphics/Paint;", "GetGetPaintFillHandler")]
            get
            {
                if (id_getPaintFill == IntPtr.Zero)
                    id_getPaintFill = JNIEnv.GetMethodID(class_ref, "getPaintFill", "()Lorg/mapsforge/core/graphics/Paint;");
                // The object returned by the call is a local reference. TransferLocalRef lets
                // GetObject take it over as an IPaint wrapper. The subclass branch resolves the ID
                // on each call, as in IsKeepAligned.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(JNIEnv.CallObjectMethod(Handle, id_getPaintFill), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPaintFill", "()Lorg/mapsforge/core/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='setPaintFill' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.Paint']]"
            [global::Android.Runtime.Register("setPaintFill", "(Lorg/mapsforge/core/graphics/Paint;)V", "GetSetPaintFill_Lorg_mapsforge_core_graphics_Paint_Handler")]
            set
            {
                // The setter's method ID is separate from the getter's because the name and
                // signature differ.
                if (id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
                    id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID(class_ref, "setPaintFill", "(Lorg/mapsforge/core/graphics/Paint;)V");
                // The single Paint argument is packed into a one-slot argument block for the call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                try
                {
                    // The same exact-type check as the getter picks between a virtual call and a
                    // non-virtual call through ThresholdClass.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setPaintFill_Lorg_mapsforge_core_graphics_Paint_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPaintFill", "(Lorg/mapsforge/core/graphics/Paint;)V"), __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// These fields mirror the PaintFill fields for the stroke paint, holding one delegate and
        /// one method ID each for the getter and the setter.
        /// </summary>
        static Delegate cb_getPaintStroke;
        static Delegate cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
        static IntPtr id_getPaintStroke;
        static IntPtr id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;

        static Delegate GetGetPaintStrokeHandler()
        {
            if (cb_getPaintStroke == null)
                cb_getPaintStroke = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPaintStroke);
            return cb_getPaintStroke;
        }

        /// <summary>
        /// Java reads of the stroke paint on a managed peer go through the managed PaintStroke
        /// getter and come back as a fresh local reference.
        /// </summary>
        static IntPtr n_GetPaintStroke(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PaintStroke);
        }

        static Delegate GetSetPaintStroke_Lorg_mapsforge_core_graphics_Paint_Handler()
        {
            if (cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ == null)
                cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPaintStroke_Lorg_mapsforge_core_graphics_Paint_);
            return cb_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_;
        }

        /// <summary>
        /// The incoming stroke paint is wrapped without ownership and assigned through the virtual
        /// property, so overrides in managed subclasses see the value.
        /// </summary>
        static void n_SetPaintStroke_Lorg_mapsforge_core_graphics_Paint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.IPaint p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PaintStroke = p0;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='getPaintStroke' and count(parameter)=0]"
        public virtual unsafe global::Org.Mapsforge.Core.Graphics.IPaint PaintStroke
        {
            // Binds the getter to Java getPaintStroke with the same ()Paint signature used for the
            // fill getter.
            [global::Android.Runtime.Register("getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;", "GetGetPaintStrokeHandler")]
            get
            {
                if (id_getPaintStroke == IntPtr.Zero)
                    id_getPaintStroke = JNIEnv.GetMethodID(class_ref, "getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;");
                // Uses the same ownership rule as PaintFill: the returned local reference is
                // transferred into the wrapper that GetObject produces.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(JNIEnv.CallObjectMethod(Handle, id_getPaintStroke), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPaintStroke", "()Lorg/mapsforge/core/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='setPaintStroke' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.Paint']]"
            [global::Android.Runtime.Register("setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V", "GetSetPaintStroke_Lorg_mapsforge_core_graphics_Paint_Handler")]
            set
            {
                // Looks up the setPaintStroke ID lazily on the first assignment.
                if (id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
                    id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID(class_ref, "setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                try
                {
                    // Virtual or non-virtual dispatch depends on whether the runtime type is
                    // exactly Circle.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setPaintStroke_Lorg_mapsforge_core_graphics_Paint_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPaintStroke", "(Lorg/mapsforge/core/graphics/Paint;)V"), __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Radius uses the primitive float, F in JNI, for both the getter return and the setter
        /// argument, so no object wrapping is involved.
        /// </summary>
        static Delegate cb_getRadius;
        static Delegate cb_setRadius_F;
        static IntPtr id_getRadius;
        static IntPtr id_setRadius_F;

        static Delegate GetGetRadiusHandler()
        {
            if (cb_getRadius == null)
                cb_getRadius = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetRadius);
            return cb_getRadius;
        }

        /// <summary>
        /// The Java float arrives as a C# float, so the managed property value is returned as is,
        /// with no handle conversion.
        /// </summary>
        static float n_GetRadius(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Radius;
        }

        static Delegate GetSetRadius_FHandler()
        {
            if (cb_setRadius_F == null)
                cb_setRadius_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetRadius_F);
            return cb_setRadius_F;
        }

        /// <summary>
        /// Assigns the float Java passes through the virtual property. A managed subclass
        /// overriding the setter therefore receives it.
        /// </summary>
        static void n_SetRadius_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Radius = p0;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='getRadius' and count(parameter)=0]"
        public virtual unsafe float Radius
        {
            // Binds the getter to Java getRadius with signature ()F.
            [global::Android.Runtime.Register("getRadius", "()F", "GetGetRadiusHandler")]
            get
            {
                if (id_getRadius == IntPtr.Zero)
                    id_getRadius = JNIEnv.GetMethodID(class_ref, "getRadius", "()F");
                // A Java float maps one-to-one to a C# float, so the result of CallFloatMethod is
                // returned without conversion.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getRadius);
                else
                    return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRadius", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("setRadius", "(F)V", "GetSetRadius_FHandler")]
            set
            {
                // Binds setRadius with signature (F)V, meaning one float argument and no result.
                if (id_setRadius_F == IntPtr.Zero)
                    id_setRadius_F = JNIEnv.GetMethodID(class_ref, "setRadius", "(F)V");
                // One slot carries the float. For example, assigning 25.5f passes 25.5 straight to
                // the Java setter.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                try
                {
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setRadius_F, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRadius", "(F)V"), __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cache fields for the Draw override, shared by the Java-to-managed callback and the
        /// managed-to-Java call below.
        /// </summary>
        static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;

        static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler()
        {
            if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
                cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>)n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
            return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
        }

        /// <summary>
        /// Called when Java draws a managed peer. The Java byte arrives as sbyte because both are
        /// signed 8-bit values. The three object handles are wrapped without ownership before the
        /// virtual Draw runs.
        /// </summary>
        static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Draw(p0, p1, p2, p3);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
        [global::Android.Runtime.Register("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
        public override unsafe void Draw(global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
        {
            // The draw method ID is resolved once with the full four-argument signature and reused
            // on later draws.
            if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
                id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID(class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
            // Arguments go in signature order: BoundingBox, byte, Canvas, Point. A mismatch
            // between this order and the signature would corrupt the call.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            // The sbyte fills the B slot. Its range, -128 to 127, matches Java's byte exactly, so
            // any value passes unchanged.
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            try
            {
                // When the object is a subclass of Circle, the Java draw is called non-virtually
                // through ThresholdClass. A managed Draw override that calls base.Draw then
                // reaches the Java implementation instead of recursing.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cache fields for GetRadiusInPixels, which maps to the Java signature (DB)I: a double and
        /// a byte in, an int out.
        /// </summary>
        static Delegate cb_getRadiusInPixels_DB;
        static IntPtr id_getRadiusInPixels_DB;

        static Delegate GetGetRadiusInPixels_DBHandler()
        {
            if (cb_getRadiusInPixels_DB == null)
                cb_getRadiusInPixels_DB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double, sbyte, int>)n_GetRadiusInPixels_DB);
            return cb_getRadiusInPixels_DB;
        }

        /// <summary>
        /// Java's callback lands here with the double and the signed byte, and it returns whatever
        /// the managed virtual method computes.
        /// </summary>
        static int n_GetRadiusInPixels_DB(IntPtr jnienv, IntPtr native__this, double p0, sbyte p1)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetRadiusInPixels(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='getRadiusInPixels' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='byte']]"
        [global::Android.Runtime.Register("getRadiusInPixels", "(DB)I", "GetGetRadiusInPixels_DBHandler")]
        protected virtual unsafe int GetRadiusInPixels(double p0, sbyte p1)
        {
            // The method is protected virtual, so only Circle and its subclasses can call or
            // override it. The ID is cached on the first call.
            if (id_getRadiusInPixels_DB == IntPtr.Zero)
                id_getRadiusInPixels_DB = JNIEnv.GetMethodID(class_ref, "getRadiusInPixels", "(DB)I");
            // The double goes first and the byte second, matching D then B in the signature.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // A Java int is 32-bit like a C# int, so the result of either dispatch branch is
            // returned unchanged.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_getRadiusInPixels_DB, __args);
            else
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRadiusInPixels", "(DB)I"), __args);
        }

        /// <summary>
        /// Cache fields for SetLatLong, which has only a setter on the Java side and therefore one
        /// delegate and one ID.
        /// </summary>
        static Delegate cb_setLatLong_Lorg_mapsforge_core_model_LatLong_;
        static IntPtr id_setLatLong_Lorg_mapsforge_core_model_LatLong_;

        static Delegate GetSetLatLong_Lorg_mapsforge_core_model_LatLong_Handler()
        {
            if (cb_setLatLong_Lorg_mapsforge_core_model_LatLong_ == null)
                cb_setLatLong_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLatLong_Lorg_mapsforge_core_model_LatLong_);
            return cb_setLatLong_Lorg_mapsforge_core_model_LatLong_;
        }

        /// <summary>
        /// The LatLong handle from Java is wrapped without taking ownership and passed to the
        /// virtual SetLatLong, so a managed override sees the new position.
        /// </summary>
        static void n_SetLatLong_Lorg_mapsforge_core_model_LatLong_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Mapsforge.Map.Layer.Overlay.Circle __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Circle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Mapsforge.Core.Model.LatLong p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetLatLong(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Circle']/method[@name='setLatLong' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong']]"
        [global::Android.Runtime.Register("setLatLong", "(Lorg/mapsforge/core/model/LatLong;)V", "GetSetLatLong_Lorg_mapsforge_core_model_LatLong_Handler")]
        public virtual unsafe void SetLatLong(global::Org.Mapsforge.Core.Model.LatLong p0)
        {
            // Binds to Java setLatLong with signature (LatLong)V, resolved on the first call.
            if (id_setLatLong_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
                id_setLatLong_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID(class_ref, "setLatLong", "(Lorg/mapsforge/core/model/LatLong;)V");
            // The single LatLong argument is packed into a one-slot argument block.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            try
            {
                // The same exact-type test as every other member decides between a virtual call
                // and a non-virtual call through ThresholdClass.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setLatLong_Lorg_mapsforge_core_model_LatLong_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setLatLong", "(Lorg/mapsforge/core/model/LatLong;)V"), __args);
            }
            finally
            {
            }
        }

    }
}
