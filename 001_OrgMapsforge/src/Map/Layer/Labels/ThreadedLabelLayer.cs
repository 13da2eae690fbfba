/*
 * Lets managed code create a Java ThreadedLabelLayer from a graphic factory and a label store, and
 * call or override its protected getData method across JNI. Outgoing calls go through GetData,
 * which picks virtual or non-virtual dispatch. Calls that Java makes on a managed subclass come
 * back through n_GetData…. The runtime obtains that callback's delegate from the handler named in
 * the Register attribute. The constructor performs the same activation check and subclass branch
 * as the other wrapped constructors.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Labels {
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/labels/ThreadedLabelLayer", DoNotGenerateAcw=true)]
	public class ThreadedLabelLayer : global::Org.Mapsforge.Map.Layer.Labels.LabelLayer {
		/// <summary>
		/// FindClass caches the global class reference here on first access, and every ID lookup in
		/// this class reuses it.
		/// </summary>
		static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/labels/ThreadedLabelLayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ThreadedLabelLayer); }
		}

		/// <summary>
		/// Wraps an existing Java object, such as one handed back from Java, without constructing a
		/// new one.
		/// </summary>
		protected ThreadedLabelLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_;
		// Metadata.xml XPath constructor reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='ThreadedLabelLayer']/constructor[@name='ThreadedLabelLayer' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.layer.labels.LabelStore']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V", "")]
		public unsafe ThreadedLabelLayer (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Layer.Labels.ILabelStore p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java is activating this peer for an object it already
			// created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java class registered for GetType() is instantiated with
			// the same two-argument signature so that its overrides stay reachable from Java.
			if (GetType () != typeof (ThreadedLabelLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V", __args);
				return;
			}

			// Only an exact ThreadedLabelLayer reaches this point. The two-argument <init> ID is
			// resolved once, and SetHandle then owns the new local reference.
			if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/labels/LabelStore;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_labels_LabelStore_, __args);
		}

		/// <summary>
		/// Keeps the callback delegate referenced so it is built once and is not collected while
		/// Java can still call through it.
		/// </summary>
		static Delegate cb_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetData names this getter, and the runtime calls it when a
		/// managed subclass overrides getData.
		/// </summary>
		static Delegate GetGetData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
			return cb_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Java calls this entry point. It wraps the this pointer and both tile handles with
		/// DoNotTransfer, because those references belong to the JNI caller, and then dispatches to
		/// the possibly overridden GetData.
		/// </summary>
		static void n_GetData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Labels.ThreadedLabelLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.ThreadedLabelLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetData (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='ThreadedLabelLayer']/method[@name='getData' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V", "GetGetData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler")]
		protected virtual unsafe void GetData (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			// Only the virtual path uses this cached ID; the subclass path below resolves getData
			// on ThresholdClass on every call.
			if (id_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact ThreadedLabelLayer makes a normal virtual call. A subclass calls the Java
			// implementation non-virtually, so an override that calls base.GetData runs the Java
			// code instead of looping back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V"), __args);
		}

	}
}
