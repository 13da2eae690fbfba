/*
 * Gives the runtime a concrete type for wrapping Java PointTextContainer objects, since the
 * abstract binding cannot be instantiated when such an object comes back from Java. Its overrides
 * forward Draw and CompareTo to the Java methods of the same name. Each method ID is looked up on
 * the first call and kept in a static field for later calls.
 */
using Android.Runtime;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;
using System;

namespace Org.Mapsforge.Core.Mapelements
{
    [global::Android.Runtime.Register("org/mapsforge/core/mapelements/PointTextContainer", DoNotGenerateAcw = true)]
    internal class PointTextContainerInvoker : PointTextContainer
    {
        /// <summary>
        /// Only attaches to an existing Java object; no Java constructor runs here.
        /// </summary>
        public PointTextContainerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Reporting the invoker type keeps the runtime's threshold comparison matched to this
        /// concrete wrapper, not to the abstract base.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof (PointTextContainerInvoker); }
        }

        static IntPtr id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='PointTextContainer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.graphics.Canvas'] and parameter[2][@type='org.mapsforge.core.model.Point'] and parameter[3][@type='org.mapsforge.core.graphics.Matrix'] and parameter[4][@type='org.mapsforge.core.graphics.Filter']]"
        [Register("draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V", "GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler")]
        public override unsafe void Draw(global::Org.Mapsforge.Core.Graphics.ICanvas p0, global::Org.Mapsforge.Core.Model.Point p1, global::Org.Mapsforge.Core.Graphics.IMatrix p2, global::Org.Mapsforge.Core.Graphics.Filter p3)
        {
            // The method ID is resolved against the PointTextContainer class. The JNI call is
            // virtual, so the Java object's own draw implementation runs. Arguments go in
            // signature order: canvas, point, matrix, filter.
            if (id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
                id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID(PointTextContainer.class_ref, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_, __args);
        }

        static IntPtr id_compareTo_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='PointTextContainer']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
        public override unsafe int CompareTo(global::Java.Lang.Object o)
        {
            // Returns the int from the Java compareTo unchanged, so its sign and meaning follow
            // the Java ordering of these containers.
            if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
                id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID(PointTextContainer.class_ref, "compareTo", "(Ljava/lang/Object;)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(o);
            return JNIEnv.CallIntMethod(Handle, id_compareTo_Ljava_lang_Object_, __args);
        }
    }
}
