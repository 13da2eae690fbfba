/*
 * Wraps the Java class org.mapsforge.core.mapelements.WayTextContainer for .NET over JNI, so
 * managed code can construct it and call its draw method. It follows the same pattern as
 * SymbolContainer: JNI IDs are looked up on first use and kept in static fields, the constructor
 * creates and attaches the Java object, and Draw and n_Draw carry calls between .NET and Java.
 * Unlike SymbolContainer, it exposes no fields. Its constructor has to turn a .NET string into a
 * Java string, and it frees that string once construction is done.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Mapsforge.Core.Mapelements
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='WayTextContainer']"
	[global::Android.Runtime.Register ("org/mapsforge/core/mapelements/WayTextContainer", DoNotGenerateAcw=true)]
	public class WayTextContainer : global::Org.Mapsforge.Core.Mapelements.MapElementContainer {

		/// <summary>
		/// The cast throws InvalidCastException when obj is not a WayTextContainer; a null obj
		/// passes through the cast unchanged.
		/// </summary>
		public override int CompareTo (global::Java.Lang.Object obj)
		{
			return CompareTo ((global::Org.Mapsforge.Core.Mapelements.WayTextContainer) obj);
		}

		/// <summary>
		/// Filled in by the FindClass call below, which receives it by ref, so the class is kept
		/// here after the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/mapelements/WayTextContainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this lets Draw tell a plain WayTextContainer from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WayTextContainer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected WayTextContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='WayTextContainer']/constructor[@name='WayTextContainer' and count(parameter)=8 and parameter[1][@type='org.mapsforge.core.model.Point'] and parameter[2][@type='org.mapsforge.core.model.Point'] and parameter[3][@type='org.mapsforge.core.graphics.Display'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='org.mapsforge.core.graphics.Paint'] and parameter[7][@type='org.mapsforge.core.graphics.Paint'] and parameter[8][@type='double']]"
		[Register (".ctor", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;D)V", "")]
		public unsafe WayTextContainer (global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Model.Point p1, global::Org.Mapsforge.Core.Graphics.Display p2, int p3, string p4, global::Org.Mapsforge.Core.Graphics.IPaint p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, double p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The string must become a Java string before it can go into a JNI argument slot;
			// NewString returns a local reference that this constructor owns.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				const string __id = "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;D)V";
				// The slots follow the signature order, and the fifth slot takes the converted
				// string handle instead of p4 itself.
				JValue* __jargs = stackalloc JValue [8];
				__jargs [0] = new JValue (p0);
				__jargs [1] = new JValue (p1);
				__jargs [2] = new JValue (p2);
				__jargs [3] = new JValue (p3);
				__jargs [4] = new JValue (native_p4);
				__jargs [5] = new JValue (p5);
				__jargs [6] = new JValue (p6);
				__jargs [7] = new JValue (p7);
				// A managed subclass is created as its own registered Java class from the
				// signature string; the return still runs the finally block, so the string
				// reference is freed on this path too.
				if (GetType () != typeof (WayTextContainer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
					return;
				}

				// Only an exact WayTextContainer reaches this lookup, which runs once and is then
				// reused.
				if (id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_D == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;D)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_D, __jargs),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_D, __jargs);
			} finally {
				// The Java object holds its own reference to the string once constructed, so the
				// local reference is released on every path, including when creation throws.
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for n_Draw, built on first request and then reused.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the name in Draw's Register attribute, not called directly,
		/// which is why warning 0169 is turned off around it.
		/// </summary>
		static Delegate GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == null)
				cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_);
			return cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides draw; it wraps each handle with
		/// DoNotTransfer because the Java caller still owns them.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Core.Mapelements.WayTextContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Mapelements.WayTextContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IMatrix p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Filter p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The virtual call reaches the managed override.
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='WayTextContainer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.graphics.Canvas'] and parameter[2][@type='org.mapsforge.core.model.Point'] and parameter[3][@type='org.mapsforge.core.graphics.Matrix'] and parameter[4][@type='org.mapsforge.core.graphics.Filter']]"
		[Register ("draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V", "GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Graphics.ICanvas p0, global::Org.Mapsforge.Core.Model.Point p1, global::Org.Mapsforge.Core.Graphics.IMatrix p2, global::Org.Mapsforge.Core.Graphics.Filter p3)
		{
			// The ID for the virtual draw call is looked up once and then reused.
			if (id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V");
			JValue* __jargs = stackalloc JValue [4];
			__jargs [0] = new JValue (p0);
			__jargs [1] = new JValue (p1);
			__jargs [2] = new JValue (p2);
			__jargs [3] = new JValue (p3);

			// An exact WayTextContainer dispatches virtually. A subclass calls the Java base draw
			// non-virtually, because a virtual call would come back through n_Draw into the
			// override and recurse.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V"), __jargs);
		}

	}
}
