/*
 * Lets managed code hold a Java MapScaleBar whose concrete Java class has no managed wrapper of
 * its own. The invoker adopts the existing handle and forwards the abstract Redraw to whatever
 * redraw the Java object implements.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Scalebar {
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/MapScaleBar", DoNotGenerateAcw=true)]
	internal partial class MapScaleBarInvoker : global::Org.Mapsforge.Map.Scalebar.MapScaleBar {
		/// <summary>
		/// Method ID of redraw(Canvas), resolved on the first call and then reused.
		/// </summary>
		static IntPtr id_redraw_Lorg_mapsforge_core_graphics_Canvas_;
		public MapScaleBarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (MapScaleBarInvoker); }
		}
		[Register ("redraw", "(Lorg/mapsforge/core/graphics/Canvas;)V", "GetRedraw_Lorg_mapsforge_core_graphics_Canvas_Handler")]
		protected override unsafe void Redraw (global::Org.Mapsforge.Core.Graphics.ICanvas p0)
		{
			if (id_redraw_Lorg_mapsforge_core_graphics_Canvas_ == IntPtr.Zero)
				id_redraw_Lorg_mapsforge_core_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "redraw", "(Lorg/mapsforge/core/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call, so the redraw that runs is the Java object's own concrete override.
			JNIEnv.CallVoidMethod (Handle, id_redraw_Lorg_mapsforge_core_graphics_Canvas_, __args);
		}
	}
}
