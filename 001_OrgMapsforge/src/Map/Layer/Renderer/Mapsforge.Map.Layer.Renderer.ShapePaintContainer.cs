/*
 * Exposes the Java ShapePaintContainer class to .NET through JNI, offering only construction. One
 * constructor takes a shape container and a paint, and the other also takes a float. Both skip
 * creation when a handle already exists and pack their arguments in signature order. A managed
 * subclass gets its Java object created by its own type, while the exact type uses a cached
 * constructor ID. The Java class is resolved once through class_ref into java_class_handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Org.Mapsforge.Core.Graphics;

namespace Org.Mapsforge.Map.Layer.Renderer {

	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/ShapePaintContainer", DoNotGenerateAcw=true)]
	public class ShapePaintContainer : global::Java.Lang.Object {

		/// <summary>
		/// Class reference filled by FindClass on the first read of class_ref and reused by both
		/// constructors.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/ShapePaintContainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the runtime tell an exact ShapePaintContainer apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShapePaintContainer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ShapePaintContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the two-argument Java constructor, resolved only on the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='ShapePaintContainer']/constructor[@name='ShapePaintContainer' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.renderer.ShapeContainer'] and parameter[2][@type='org.mapsforge.core.graphics.Paint']]"
		[Register (".ctor", "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;)V", "")]
		public unsafe ShapePaintContainer (global::Org.Mapsforge.Map.Layer.Renderer.IShapeContainer p0, global::Org.Mapsforge.Core.Graphics.IPaint p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, construction stops so that no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The interface arguments are passed as their underlying Java references, matching the
			// ShapeContainer and Paint types in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass must be created as its own Java type, so the signature string is
			// used with GetType() instead of the cached ID.
			if (GetType () != typeof (ShapePaintContainer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;)V", __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;)V");
			// The object is allocated first and its handle attached, and FinishCreateInstance then
			// runs the Java constructor.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_, __args);
		}

		/// <summary>
		/// Separate cached ID for the constructor that also takes a float, whose signature ends in
		/// F.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='ShapePaintContainer']/constructor[@name='ShapePaintContainer' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.layer.renderer.ShapeContainer'] and parameter[2][@type='org.mapsforge.core.graphics.Paint'] and parameter[3][@type='float']]"
		[Register (".ctor", "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;F)V", "")]
		public unsafe ShapePaintContainer (global::Org.Mapsforge.Map.Layer.Renderer.IShapeContainer p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, float p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three slots in signature order: container, paint, then the float.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same subclass branch as the two-argument constructor, with the three-argument
			// signature.
			if (GetType () != typeof (ShapePaintContainer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;F)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;F)V", __args);
				return;
			}

			// Resolves the three-argument constructor ID once; later exact-type constructions
			// reuse it.
			if (id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_F == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_F = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/layer/renderer/ShapeContainer;Lorg/mapsforge/core/graphics/Paint;F)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_F, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_renderer_ShapeContainer_Lorg_mapsforge_core_graphics_Paint_F, __args);
		}

	}
}
