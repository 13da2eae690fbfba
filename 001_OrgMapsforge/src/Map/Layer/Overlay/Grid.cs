/*
 * Wraps the Java map layer org.mapsforge.map.layer.overlay.Grid for C# through JNI, deriving from
 * the Layer wrapper. Two constructors create the Java object. Each one converts a C# dictionary of
 * Java Byte keys to Java Double values into a java.util.Map local reference that lasts only for
 * the length of the call. Draw overrides the layer's drawing method and forwards a bounding box, a
 * signed byte, a canvas and a point to the Java draw method. The class reference and method IDs
 * are cached in static fields, and Java reaches managed Draw overrides through a registered
 * callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;

namespace Org.Mapsforge.Map.Layer.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Grid']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/overlay/Grid", DoNotGenerateAcw=true)]
	public partial class Grid : global::Org.Mapsforge.Map.Layer.Layer {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up. It hides the Layer field
		/// so that Grid caches its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass returns the reference already stored in java_class_handle, or looks
				// the class up and stores it there.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/overlay/Grid", ref java_class_handle);
			}
		}

		/// <summary>
		/// Draw compares the runtime type against these two members to decide whether a plain
		/// virtual call or a nonvirtual call on the Grid class is needed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Grid); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this instance takes over
		/// the given JNI reference.
		/// </summary>
		protected Grid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the signature taking a factory, a display model and a map. It
		/// stays zero until an exact Grid is first built.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/util/Map;)V", "")]
		public unsafe Grid (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Byte, global::Java.Lang.Double> p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, for example when Java
			// created it first, so nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the dictionary into a Java Map and returns a local JNI reference to it.
			// That reference is what goes into the argument array, not the C# object.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Byte, global::Java.Lang.Double>.ToLocalJniHandle (p2);
			// The try block guarantees that the Map's local reference is released on every path
			// out, including the early return for subclasses and any exception raised by the Java
			// constructor.
			try {

				const string __id = "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;Ljava/util/Map;)V";
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// For a managed subclass, the Java object is created from the Java type registered
				// for that subclass, with the same signature.
				if (GetType () != typeof (Grid)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The ID is fetched once and reused by later constructions of an exact Grid.
				if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// StartCreateInstance allocates the object and this instance takes over its local
				// reference. FinishCreateInstance then runs the Java constructor with the same
				// argument array.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_, __args);
			} finally {
				// Releasing the reference here is safe because the Java constructor has already
				// received the map by the time this runs.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Method ID for the six-argument constructor taking a display model, a map and four Paint
		/// objects.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_;
		[global::Android.Runtime.Register (".ctor", "(Lorg/mapsforge/map/model/DisplayModel;Ljava/util/Map;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", "")]
		public unsafe Grid (global::Org.Mapsforge.Map.Model.DisplayModel p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Byte, global::Java.Lang.Double> p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3, global::Org.Mapsforge.Core.Graphics.IPaint p4, global::Org.Mapsforge.Core.Graphics.IPaint p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Here the dictionary is the second argument, so its converted Map goes into slot 1 of
			// the argument array.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Byte, global::Java.Lang.Double>.ToLocalJniHandle (p1);
			try {

				const string __id = "(Lorg/mapsforge/map/model/DisplayModel;Ljava/util/Map;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V";
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// For a managed subclass, the Java object is created from the Java type registered
				// for that subclass.
				if (GetType () != typeof (Grid)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The ID is fetched once and reused by every later construction of an exact Grid.
				if (id_ctor_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_DisplayModel_Ljava_util_Map_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args);
			} finally {
				// Deletes the local reference to the converted Map, as the first constructor does.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into overrides of draw; it is built on first request by
		/// the handler below.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
				cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
			return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Called from Java. It wraps the bounding box, canvas and point handles without taking
		/// ownership and passes the byte through unchanged as an sbyte, then calls the virtual
		/// Draw.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Map.Layer.Overlay.Grid __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Overlay.Grid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java draw method, filled in on the first call to Draw.
		/// </summary>
		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.overlay']/class[@name='Grid']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
		[global::Android.Runtime.Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
		{
			if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// The Java byte parameter is carried as a signed C# sbyte, so values above 127 on the
			// Java side appear here as negative numbers.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For an exact Grid this is a normal virtual call. A subclass calling the base version
			// instead gets a nonvirtual call on ThresholdClass, which runs Java's Grid.draw rather
			// than re-entering the managed override. In that case the method ID is looked up on
			// each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
		}
	}
}
