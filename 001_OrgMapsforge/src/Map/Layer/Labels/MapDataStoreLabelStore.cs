/*
 * Wraps a Java label store so managed code can construct one from five arguments and call its
 * getVersion, clear and getVisibleItems methods through JNI. Because it implements ILabelStore, an
 * instance can be assigned to LabelLayer's LabelStore field. Method IDs are resolved on first use
 * and cached in statics, with class_ref holding the Java class they are resolved against. Each
 * method has a matching static callback that Java invokes when a managed subclass overrides it,
 * and calls from a subclass go nonvirtually to the Java implementation, so base calls do not loop.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Org.Mapsforge.Map.Layer.Labels
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='MapDataStoreLabelStore']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/labels/MapDataStoreLabelStore", DoNotGenerateAcw=true)]
	public class MapDataStoreLabelStore : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Labels.ILabelStore {

		/// <summary>
		/// Cached Java class reference for MapDataStoreLabelStore, filled through ref by FindClass
		/// on first access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/labels/MapDataStoreLabelStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each method below uses ThresholdClass and ThresholdType to decide between a virtual call
		/// and a nonvirtual call to the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapDataStoreLabelStore); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected MapDataStoreLabelStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_FLorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='MapDataStoreLabelStore']/constructor[@name='MapDataStoreLabelStore' and count(parameter)=5 and parameter[1][@type='org.mapsforge.map.datastore.MapDataStore'] and parameter[2][@type='org.mapsforge.map.rendertheme.rule.RenderThemeFuture'] and parameter[3][@type='float'] and parameter[4][@type='org.mapsforge.map.model.DisplayModel'] and parameter[5][@type='org.mapsforge.core.graphics.GraphicFactory']]"
		[Register (".ctor", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;FLorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
		public unsafe MapDataStoreLabelStore (global::Org.Mapsforge.Map.Datastore.MapDataStore p0, global::Org.Mapsforge.Map.Rendertheme.Rule.RenderThemeFuture p1, float p2, global::Org.Mapsforge.Map.Model.DisplayModel p3, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java object is attached, so the constructor
			// returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// Of the five stack arguments, p2 is the only primitive and is sent as a Java float to
			// match F in the signature. The other four go as object references.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// A managed subclass is created through its own registered Java class by type and
			// signature, so its overrides can be reached from Java.
			if (GetType () != typeof (MapDataStoreLabelStore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;FLorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;FLorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
				return;
			}

			// For the exact type, the <init> method ID is looked up once and cached.
			if (id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_FLorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_FLorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;FLorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V");
			// The object is allocated and bound to Handle before the Java constructor runs, so
			// callbacks made during construction find this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_FLorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_FLorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
		}

		/// <summary>
		/// Callback delegate for getVersion, created on first request and reused.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java calls this for a managed override of Version. The int result goes back by value,
		/// with no reference handling.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Labels.MapDataStoreLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.MapDataStoreLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Version;
		}
#pragma warning restore 0169

		static IntPtr id_getVersion;
		/// <summary>
		/// Read-only property mapped to the Java getter getVersion. Every read makes a fresh JNI
		/// call, so the value is not cached on the managed side.
		/// </summary>
		public virtual unsafe int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='MapDataStoreLabelStore']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				// Method ID cached on the first read. Subclasses resolve theirs again on each read
				// in the nonvirtual branch.
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getVersion);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()I"));
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Runs when Java calls clear on an object whose managed type overrides Clear. The handle
		/// to this object is borrowed, not owned.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Labels.MapDataStoreLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.MapDataStoreLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='MapDataStoreLabelStore']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Method ID cached on first use. The subclass branch looks up its ID on every call.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		static Delegate cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetGetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
			return cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Wraps both Tile handles without taking ownership, then calls the managed
		/// GetVisibleItems. The returned list is converted to a Java list local reference, which
		/// becomes the value handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Labels.MapDataStoreLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.MapDataStoreLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.ToLocalJniHandle (__this.GetVisibleItems (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.labels']/class[@name='MapDataStoreLabelStore']/method[@name='getVisibleItems' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;", "GetGetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> GetVisibleItems (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			// Method ID looked up once. The signature takes two Tiles and returns a
			// java.util.List.
			if (id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;");
			// The two Tile arguments go on the stack in the order the Java signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> __ret;
			// The returned Java list is a local reference owned by the JavaList wrapper through
			// TransferLocalRef, and its elements are read as MapElementContainer wrappers.
			if (((object) this).GetType () == ThresholdType)
				__ret = JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
