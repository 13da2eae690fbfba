/*
 * Wraps a Java map layer class for managed code with two constructors and a Draw override,
 * following the same JNI pattern as the coordinates layer. Class and method IDs are cached lazily
 * in static fields, and arguments are passed as JValue arrays to the Java object behind Handle. A
 * static n_Draw entry point lets Java reach a managed override. There is no drawing-mode property,
 * so Draw is the only forwarded method.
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
	/// DoNotGenerateAcw: the named Java class is used as is, and no Java callable wrapper is
	/// created for this type itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/mapsforge/map/layer/debug/TileGridLayer", DoNotGenerateAcw=true)]
	public class TileGridLayer : global::Org.Mapsforge.Map.Layer.Layer {
		/// <summary>
		/// Global class reference, filled on the first read of class_ref; it hides the base layer's
		/// field so that this binding resolves its own class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// A lookup happens only while java_class_handle is still zero; later reads reuse
				// the stored reference.
				return JNIEnv.FindClass("org/mapsforge/map/layer/debug/TileGridLayer", ref java_class_handle);
			}
		}

		///<java-name>org/mapsforge/map/layer/debug/TileGridLayer</java-name>
		protected override IntPtr ThresholdClass {
			// Base Java class used for non-virtual calls made on behalf of managed subclasses.
			get { return class_ref; }
		}

		///<java-name>org/mapsforge/map/layer/debug/TileGridLayer</java-name>
		protected override global::System.Type ThresholdType {
			// Compared with GetType() in Draw to choose virtual or non-virtual dispatch.
			get { return typeof (TileGridLayer); }
		}

		/// <summary>
		/// Runtime path for wrapping an existing Java object; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected TileGridLayer(IntPtr javaReference, JniHandleOwnership transfer) : 
				base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Two-argument constructor ID, zero until the first direct construction of this exact
		/// type.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileGridLayer']/constructor[@name='TileGridLayer' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.model.DisplayModel']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", "")]
		public unsafe TileGridLayer (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this peer is being
			// attached to it, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass must get an instance of its own Java peer class, so construction goes
			// through GetType() and the signature string.
			if (GetType () != typeof (TileGridLayer)) {
				// The local reference from StartCreateInstance is handed to SetHandle, and Handle
				// is set before FinishCreateInstance runs the Java constructor, so callbacks
				// during construction can find this peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Looked up once and reused by every later direct construction.
			if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args);
		}

		/// <summary>
		/// Three-argument constructor ID (display model and two paints), cached lazily in the same
		/// way.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileGridLayer']/constructor[@name='TileGridLayer' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.model.DisplayModel'] and parameter[2][@type='org.mapsforge.core.graphics.Paint'] and parameter[3][@type='org.mapsforge.core.graphics.Paint']]"
		[Register (".ctor", "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", "")]
		public unsafe TileGridLayer (global::Org.Mapsforge.Map.Model.DisplayModel p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, global::Org.Mapsforge.Core.Graphics.IPaint p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V";
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same subclass path as the two-argument constructor.
			if (GetType () != typeof (TileGridLayer)) {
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
		/// Delegate bound to Java draw for subclasses' Java peers, created on first request.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Draw, which is how the runtime finds it.
		/// </summary>
		static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
				cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
			return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// p1 passes the Java byte through as sbyte; the object arguments are raw references,
		/// wrapped without taking ownership before the virtual Draw call.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Map.Layer.Debug.TileGridLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Debug.TileGridLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Draw method ID, filled on the first call.
		/// </summary>
		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.debug']/class[@name='TileGridLayer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
		[Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
		{
			if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			// Order must match the signature: bounding box, byte, canvas, point.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
				// The exact type calls virtually; a managed subclass calls the Java base draw
				// non-virtually, so base.Draw in an override does not loop back through n_Draw.
				// That branch looks up its method ID on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
		}

	}
}
