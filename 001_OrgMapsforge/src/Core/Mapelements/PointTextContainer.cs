/*
 * Exposes a Java text-label map element to .NET through JNI. The constructor either creates the
 * Java object or leaves an already attached one alone. Each property reads or writes one Java
 * field of that object, found by field name and type signature. The JNI class reference and every
 * method and field ID are looked up on first use and kept in static fields, so all instances share
 * them and later calls skip the lookup. The class is abstract; PointTextContainerInvoker is the
 * concrete wrapper for Java instances that reach .NET.
 */
using Android.Runtime;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Org.Mapsforge.Core.Mapelements
{
    [global::Android.Runtime.Register("org/mapsforge/core/mapelements/PointTextContainer", DoNotGenerateAcw = true)]
    public abstract class PointTextContainer : global::Org.Mapsforge.Core.Mapelements.MapElementContainer
    {
        /// <summary>
        /// Global reference to the Java class, filled in by JNIEnv.FindClass on the first read of
        /// class_ref and reused afterwards; zero means it has not been looked up yet.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Hides the base class's reference, so field and method IDs in this class are resolved
        /// against PointTextContainer itself rather than MapElementContainer.
        /// </summary>
        internal static new IntPtr class_ref
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return JNIEnv.FindClass("org/mapsforge/core/mapelements/PointTextContainer", ref PointTextContainer.java_class_handle);
            }
        }

        /// <summary>
        /// Cached JNI method ID of the nine-argument Java constructor; zero until a construction on
        /// the non-subclass path looks it up. The signature string must match the Java constructor
        /// exactly, or the lookup fails.
        /// </summary>
        private static IntPtr id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='PointTextContainer']/constructor[@name='PointTextContainer' and count(parameter)=9 and parameter[1][@type='org.mapsforge.core.model.Point'] and parameter[2][@type='org.mapsforge.core.graphics.Display'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.mapsforge.core.graphics.Paint'] and parameter[6][@type='org.mapsforge.core.graphics.Paint'] and parameter[7][@type='org.mapsforge.core.mapelements.SymbolContainer'] and parameter[8][@type='org.mapsforge.core.graphics.Position'] and parameter[9][@type='int']]"
        [Register(".ctor", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)V", "")]
        protected unsafe PointTextContainer(global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, global::Org.Mapsforge.Core.Graphics.IPaint p4, global::Org.Mapsforge.Core.Graphics.IPaint p5, global::Org.Mapsforge.Core.Mapelements.SymbolContainer p6, global::Org.Mapsforge.Core.Graphics.Position p7, int p8) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the wrapper unbound. If a Java handle is already attached by
            // the time this body runs, no second Java object is created and the arguments are not
            // used.
            if (Handle != IntPtr.Zero)
                return;

            // The .NET string has to become a Java string before it can go through JValue. The
            // local reference made here is released in the finally block, whether construction
            // succeeds or throws.
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try
            {
                // Arguments are packed in JNI signature order: point, display, int, string, paint,
                // paint, symbol container, position, int. The array lives on the stack, so it is
                // valid only for the calls inside this method.
                JValue* __args = stackalloc JValue[9];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                __args[3] = new JValue(native_p3);
                __args[4] = new JValue(p4);
                __args[5] = new JValue(p5);
                __args[6] = new JValue(p6);
                __args[7] = new JValue(p7);
                __args[8] = new JValue(p8);
                // A .NET subclass needs a Java object of its own Java type, so that Java calls to
                // overridden methods reach the .NET overrides. StartCreateInstance with GetType()
                // resolves and allocates that type, and FinishCreateInstance then runs its
                // constructor with the same arguments.
                if (GetType() != typeof (PointTextContainer))
                {
                    // TransferLocalRef hands the new local reference to the wrapper, which takes
                    // ownership of it; the code here must not delete it.
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)V",__args);
                    return;
                }

                if (id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I == IntPtr.Zero)
                    id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)V");
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Reads and writes the Java boolean field directly (signature Z), with no checks. Each
        /// access is a separate JNI call, and nothing is cached on the .NET side.
        /// </summary>
        [global::Android.Runtime.Register("isVisible")]
        public bool IsVisible
        {
            get
            {
                // The field ID is looked up on the first get or set and stored in the static field
                // below. Getter and setter share it, so whichever runs first does the lookup.
                if (isVisible_jfieldId == IntPtr.Zero)
                    isVisible_jfieldId = JNIEnv.GetFieldID(class_ref, "isVisible", "Z");
                return JNIEnv.GetBooleanField(Handle, isVisible_jfieldId);
            }
            set
            {
                if (isVisible_jfieldId == IntPtr.Zero)
                    isVisible_jfieldId = JNIEnv.GetFieldID(class_ref, "isVisible", "Z");
                JNIEnv.SetField(Handle, isVisible_jfieldId, value);
            }
        }

        /// <summary>
        /// Shared by every instance, because a JNI field ID belongs to the class, not to one
        /// object.
        /// </summary>
        static IntPtr isVisible_jfieldId;

        /// <summary>
        /// Direct int field access (signature I). The value is neither checked nor clamped, so any
        /// int, negative ones included, is written as given.
        /// </summary>
        [global::Android.Runtime.Register("maxTextWidth")]
        public int MaxTextWidth
        {
            get
            {
                if (maxTextWidth_jfieldId == IntPtr.Zero)
                    maxTextWidth_jfieldId = JNIEnv.GetFieldID(class_ref, "maxTextWidth", "I");
                return JNIEnv.GetIntField(Handle, maxTextWidth_jfieldId);
            }
            set
            {
                if (maxTextWidth_jfieldId == IntPtr.Zero)
                    maxTextWidth_jfieldId = JNIEnv.GetFieldID(class_ref, "maxTextWidth", "I");
                JNIEnv.SetField(Handle, maxTextWidth_jfieldId, value);
            }
        }

        static IntPtr maxTextWidth_jfieldId;

        /// <summary>
        /// Same lazy field-ID pattern as the int fields, but the value is a Java object and is
        /// wrapped or unwrapped on each access.
        /// </summary>
        [global::Android.Runtime.Register("paintBack")]
        public global::Org.Mapsforge.Core.Graphics.IPaint PaintBack
        {
            get
            {
                if (paintBack_jfieldId == IntPtr.Zero)
                    paintBack_jfieldId = JNIEnv.GetFieldID(class_ref, "paintBack", "Lorg/mapsforge/core/graphics/Paint;");
                // TransferLocalRef gives the local reference from GetObjectField to the wrapper
                // that GetObject returns, so the getter needs no DeleteLocalRef of its own.
                return GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(JNIEnv.GetObjectField(Handle, paintBack_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (paintBack_jfieldId == IntPtr.Zero)
                    paintBack_jfieldId = JNIEnv.GetFieldID(class_ref, "paintBack", "Lorg/mapsforge/core/graphics/Paint;");
                // The setter makes a temporary local reference to the Java side of value. The Java
                // field holds its own reference once SetField has run, so the temporary one is
                // deleted straight after, even if SetField throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, paintBack_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr paintBack_jfieldId;

        /// <summary>
        /// Same handling as PaintBack, but against the separate paintFront field.
        /// </summary>
        [global::Android.Runtime.Register("paintFront")]
        public global::Org.Mapsforge.Core.Graphics.IPaint PaintFront
        {
            get
            {
                if (paintFront_jfieldId == IntPtr.Zero)
                    paintFront_jfieldId = JNIEnv.GetFieldID(class_ref, "paintFront", "Lorg/mapsforge/core/graphics/Paint;");
                return GetObject<global::Org.Mapsforge.Core.Graphics.IPaint>(JNIEnv.GetObjectField(Handle, paintFront_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (paintFront_jfieldId == IntPtr.Zero)
                    paintFront_jfieldId = JNIEnv.GetFieldID(class_ref, "paintFront", "Lorg/mapsforge/core/graphics/Paint;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, paintFront_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr paintFront_jfieldId;

        /// <summary>
        /// Position is itself a bound Java object, so it goes through GetObject and
        /// ToLocalJniHandle just like the paints.
        /// </summary>
        [global::Android.Runtime.Register("position")]
        public global::Org.Mapsforge.Core.Graphics.Position Position
        {
            get
            {
                if (position_jfieldId == IntPtr.Zero)
                    position_jfieldId = JNIEnv.GetFieldID(class_ref, "position", "Lorg/mapsforge/core/graphics/Position;");
                return GetObject<global::Org.Mapsforge.Core.Graphics.Position>(JNIEnv.GetObjectField(Handle, position_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (position_jfieldId == IntPtr.Zero)
                    position_jfieldId = JNIEnv.GetFieldID(class_ref, "position", "Lorg/mapsforge/core/graphics/Position;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, position_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr position_jfieldId;

        /// <summary>
        /// Holds a reference to another map element container. Get and set use the same
        /// local-reference handling as the paint properties.
        /// </summary>
        [global::Android.Runtime.Register("symbolContainer")]
        public global::Org.Mapsforge.Core.Mapelements.SymbolContainer SymbolContainer
        {
            get
            {
                if (symbolContainer_jfieldId == IntPtr.Zero)
                    symbolContainer_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolContainer", "Lorg/mapsforge/core/mapelements/SymbolContainer;");
                return GetObject<global::Org.Mapsforge.Core.Mapelements.SymbolContainer>(JNIEnv.GetObjectField(Handle, symbolContainer_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (symbolContainer_jfieldId == IntPtr.Zero)
                    symbolContainer_jfieldId = JNIEnv.GetFieldID(class_ref, "symbolContainer", "Lorg/mapsforge/core/mapelements/SymbolContainer;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, symbolContainer_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr symbolContainer_jfieldId;

        /// <summary>
        /// Strings are converted on every access. The getter copies the Java string into a new .NET
        /// string. The setter builds a Java string with NewString and deletes its local reference
        /// after SetField.
        /// </summary>
        [global::Android.Runtime.Register("text")]
        public string Text
        {
            get
            {
                if (text_jfieldId == IntPtr.Zero)
                    text_jfieldId = JNIEnv.GetFieldID(class_ref, "text", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, text_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (text_jfieldId == IntPtr.Zero)
                    text_jfieldId = JNIEnv.GetFieldID(class_ref, "text", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, text_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr text_jfieldId;

        /// <summary>
        /// Plain int field access. The wrapper neither computes nor caches the value, so each get
        /// returns whatever the Java field holds at that moment.
        /// </summary>
        [global::Android.Runtime.Register("textHeight")]
        public int TextHeight
        {
            get
            {
                if (textHeight_jfieldId == IntPtr.Zero)
                    textHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "textHeight", "I");
                return JNIEnv.GetIntField(Handle, textHeight_jfieldId);
            }
            set
            {
                if (textHeight_jfieldId == IntPtr.Zero)
                    textHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "textHeight", "I");
                JNIEnv.SetField(Handle, textHeight_jfieldId, value);
            }
        }

        static IntPtr textHeight_jfieldId;

        /// <summary>
        /// Same plain int access as TextHeight, with its own cached field ID.
        /// </summary>
        [global::Android.Runtime.Register("textWidth")]
        public int TextWidth
        {
            get
            {
                if (textWidth_jfieldId == IntPtr.Zero)
                    textWidth_jfieldId = JNIEnv.GetFieldID(class_ref, "textWidth", "I");
                return JNIEnv.GetIntField(Handle, textWidth_jfieldId);
            }
            set
            {
                if (textWidth_jfieldId == IntPtr.Zero)
                    textWidth_jfieldId = JNIEnv.GetFieldID(class_ref, "textWidth", "I");
                JNIEnv.SetField(Handle, textWidth_jfieldId, value);
            }
        }

        static IntPtr textWidth_jfieldId;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the binding runtime which Java class and .NET type
        /// this wrapper level stands for. The runtime compares against them when it chooses how a
        /// bound call is dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return PointTextContainer.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (PointTextContainer); }
        }

        /// <summary>
        /// Wraps an existing Java object without creating a new one. transfer tells whether the
        /// wrapper takes over the given reference. The invoker uses this path when a Java instance
        /// needs a .NET wrapper.
        /// </summary>
        protected PointTextContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

    }
}
