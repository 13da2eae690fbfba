/*
 * Wraps a Java label layer so managed code can read and write its six protected fields and call
 * its two draw methods through JNI. Each field or method ID is looked up by name and signature on
 * first use and then kept in a static. class_ref holds the Java class that those lookups run
 * against. Object fields cross the boundary as local references: getters hand theirs to the
 * returned wrapper, and setters delete theirs after storing. Each draw overload pairs a managed
 * method that calls into Java with a static callback that Java invokes when a managed subclass
 * overrides it, and ThresholdType decides whether the outgoing call is virtual or pinned to the
 * Java implementation.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Org.Mapsforge.Map.Layer.Labels
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']"
	[global::Android.Runtime.Register("org/mapsforge/map/layer/labels/LabelLayer", DoNotGenerateAcw=true)]
	public class LabelLayer : global::Org.Mapsforge.Map.Layer.Layer {
		/// <summary>
		/// Field ID for elementsToDraw. It stays IntPtr.Zero until the first get or set does the
		/// lookup, and both accessors reuse it after that, which saves one JNI lookup per access.
		/// </summary>
		static IntPtr elementsToDraw_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/field[@name='elementsToDraw']"
		[global::Android.Runtime.Register ("elementsToDraw")]
		protected IList ElementsToDraw {
			get {
				if (elementsToDraw_jfieldId == IntPtr.Zero)
					elementsToDraw_jfieldId = JNIEnv.GetFieldID (class_ref, "elementsToDraw", "Ljava/util/List;");
				// The Java List object is wrapped in a non-generic IList. TransferLocalRef gives
				// the local reference from GetObjectField to that wrapper, so this getter does not
				// delete it.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, elementsToDraw_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (elementsToDraw_jfieldId == IntPtr.Zero)
					elementsToDraw_jfieldId = JNIEnv.GetFieldID (class_ref, "elementsToDraw", "Ljava/util/List;");
				// Turns the managed list into a Java list handle held as a local reference that
				// this setter owns and must release.
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				// The local reference is released in finally, so it is freed even if SetField
				// throws. The Java field holds its own reference to the list, so deleting the
				// local one does not drop the stored value.
				try {
					JNIEnv.SetField (Handle, elementsToDraw_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for labelStore. The JNI signature names the Java type LabelStore, while
		/// the managed property exposes it as ILabelStore.
		/// </summary>
		static IntPtr labelStore_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/field[@name='labelStore']"
		[global::Android.Runtime.Register ("labelStore")]
		protected global::Org.Mapsforge.Map.Layer.Labels.ILabelStore LabelStore {
			get {
				if (labelStore_jfieldId == IntPtr.Zero)
					labelStore_jfieldId = JNIEnv.GetFieldID (class_ref, "labelStore", "Lorg/mapsforge/map/layer/labels/LabelStore;");
				// Maps the Java object to a managed ILabelStore wrapper, and TransferLocalRef
				// makes that wrapper the owner of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.ILabelStore> (JNIEnv.GetObjectField (Handle, labelStore_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (labelStore_jfieldId == IntPtr.Zero)
					labelStore_jfieldId = JNIEnv.GetFieldID (class_ref, "labelStore", "Lorg/mapsforge/map/layer/labels/LabelStore;");
				// A local reference to the value's Java object is created for the store and
				// released in finally, following the same pattern as ElementsToDraw.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, labelStore_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field lastLabelStoreVersion, whose JNI signature is "I".
		/// </summary>
		static IntPtr lastLabelStoreVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/field[@name='lastLabelStoreVersion']"
		[global::Android.Runtime.Register ("lastLabelStoreVersion")]
		protected int LastLabelStoreVersion {
			get {
				if (lastLabelStoreVersion_jfieldId == IntPtr.Zero)
					lastLabelStoreVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "lastLabelStoreVersion", "I");
				// An int is read by value, so unlike the object fields no local reference is
				// created here or released afterwards.
				return JNIEnv.GetIntField (Handle, lastLabelStoreVersion_jfieldId);
			}
			set {
				if (lastLabelStoreVersion_jfieldId == IntPtr.Zero)
					lastLabelStoreVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "lastLabelStoreVersion", "I");
				// Writes the int straight into the Java field, with no reference handling needed.
				JNIEnv.SetField (Handle, lastLabelStoreVersion_jfieldId, value);
			}
		}

		/// <summary>
		/// LowerRight and UpperLeft share the Tile field signature but each keeps its own field ID,
		/// because field IDs are resolved per field name.
		/// </summary>
		static IntPtr lowerRight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/field[@name='lowerRight']"
		[global::Android.Runtime.Register ("lowerRight")]
		protected global::Org.Mapsforge.Core.Model.Tile LowerRight {
			get {
				if (lowerRight_jfieldId == IntPtr.Zero)
					lowerRight_jfieldId = JNIEnv.GetFieldID (class_ref, "lowerRight", "Lorg/mapsforge/core/model/Tile;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.GetObjectField (Handle, lowerRight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lowerRight_jfieldId == IntPtr.Zero)
					lowerRight_jfieldId = JNIEnv.GetFieldID (class_ref, "lowerRight", "Lorg/mapsforge/core/model/Tile;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lowerRight_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for matrix. The JNI signature names the Java type Matrix, which the managed
		/// property exposes as IMatrix.
		/// </summary>
		static IntPtr matrix_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/field[@name='matrix']"
		[global::Android.Runtime.Register ("matrix")]
		protected global::Org.Mapsforge.Core.Graphics.IMatrix Matrix {
			get {
				if (matrix_jfieldId == IntPtr.Zero)
					matrix_jfieldId = JNIEnv.GetFieldID (class_ref, "matrix", "Lorg/mapsforge/core/graphics/Matrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (JNIEnv.GetObjectField (Handle, matrix_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (matrix_jfieldId == IntPtr.Zero)
					matrix_jfieldId = JNIEnv.GetFieldID (class_ref, "matrix", "Lorg/mapsforge/core/graphics/Matrix;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, matrix_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr upperLeft_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/field[@name='upperLeft']"
		[global::Android.Runtime.Register ("upperLeft")]
		protected global::Org.Mapsforge.Core.Model.Tile UpperLeft {
			get {
				if (upperLeft_jfieldId == IntPtr.Zero)
					upperLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "upperLeft", "Lorg/mapsforge/core/model/Tile;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.GetObjectField (Handle, upperLeft_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (upperLeft_jfieldId == IntPtr.Zero)
					upperLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "upperLeft", "Lorg/mapsforge/core/model/Tile;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, upperLeft_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass resolves it. new hides the inherited
		/// member of the same name, so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through ref on the first call and returns that
				// handle afterwards. Every field and method ID lookup in this type runs against
				// it.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/labels/LabelLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java LabelLayer implementation. The draw
		/// methods compare the runtime type with ThresholdType to choose virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LabelLayer); }
		}

		/// <summary>
		/// Used when a Java LabelLayer already exists and needs a managed wrapper. transfer states
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected LabelLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/constructor[@name='LabelLayer' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.layer.labels.LabelStore']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V", "")]
		public unsafe LabelLayer (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Layer.Labels.ILabelStore p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base was given IntPtr.Zero, so Handle is normally unset here. A nonzero Handle means
			// a Java object is already attached, and returning keeps a second Java instance from
			// being created.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live in a stack buffer that is valid only during this constructor.
			// JValue carries each argument as its Java object reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs the Java class registered for its own type, so the instance
			// is built by type and signature instead of through the cached LabelLayer constructor
			// ID. That class is what routes overridden calls back to managed code.
			if (GetType () != typeof (LabelLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V", __args);
				return;
			}

			// For the exact type, the <init> method ID is looked up once and reused by later
			// constructions.
			if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V");
			// StartCreateInstance allocates the Java object and SetHandle binds it to this wrapper
			// before FinishCreateInstance runs the Java constructor. The handle therefore already
			// exists if that constructor calls back into managed code.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_, __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed draw(Canvas, Point) callback. It is created on first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of Draw's Register attribute, which is how the runtime finds
		/// it. Nothing in this type calls it directly.
		/// </summary>
		static Delegate GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
				cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
			return cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Java calls this when draw runs on an object whose managed type overrides Draw. Each
		/// handle is wrapped with DoNotTransfer because the references belong to the Java caller.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Labels.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/method[@name='draw' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.Canvas'] and parameter[2][@type='org.mapsforge.core.model.Point']]"
		[Register ("draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		protected virtual unsafe void Draw (global::Org.Mapsforge.Core.Graphics.ICanvas p0, global::Org.Mapsforge.Core.Model.Point p1)
		{
			// Method ID is looked up on the first call and cached.
			if (id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			// Two arguments are passed on the stack, matching the Canvas and Point in the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For an exact LabelLayer this is a normal virtual call. For a subclass it is a
			// nonvirtual call pinned to the Java LabelLayer draw, so a managed override that calls
			// base.Draw reaches the Java code instead of coming back through n_Draw into itself.
			// The nonvirtual branch looks up its method ID on every call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
		}

		/// <summary>
		/// Delegate for the four-argument draw callback. It is built lazily and reused, in the same
		/// way as the two-argument one.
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
		/// The Java byte arrives as an sbyte and is passed on unchanged. The three object handles
		/// are wrapped without taking ownership.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Map.Layer.Labels.LabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.LabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='LabelLayer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
		[Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
		{
			// This overload overrides Layer's Draw, so calls made through a Layer reference land
			// here before going to Java.
			if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// A Java byte spans -128 to 127, the same range as sbyte, so the value goes into
			// JValue with no conversion and matches B in the signature.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Makes the same dispatch choice as the two-argument Draw: a virtual call for an exact
			// LabelLayer, and a nonvirtual call against ThresholdClass for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
		}

	}
}
