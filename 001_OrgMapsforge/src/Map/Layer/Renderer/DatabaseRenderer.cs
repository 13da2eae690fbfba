/*
 * Wraps a Java DatabaseRenderer, a StandardRenderer that renders map tiles from a map data store.
 * The constructor builds the Java object from a data store, a graphic factory, a tile cache, a
 * label store and two flags. MapDatabase and ExecuteJob forward to the Java getMapDatabase and
 * executeJob methods. Each member has a static handler and an n_ callback, so Java calls on a
 * managed subclass reach that subclass's overrides. Class references and method IDs are fetched
 * lazily and cached in static fields.
 */
using System;

using Android.Runtime;

using Org.Mapsforge.Map.Datastore;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Map.Layer.Cache;
using Org.Mapsforge.Map.Layer.Labels;

namespace Org.Mapsforge.Map.Layer.Renderer
{
	/// <summary>
	/// Renders map tiles by reading map data from a <see cref="P:Org.Mapsforge.Map.Layer.Renderer.DatabaseRenderer.MapDatabase" />.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/DatabaseRenderer", DoNotGenerateAcw=true)]
	public class DatabaseRenderer : global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer {
		/// <summary>
		/// Cached class reference; FindClass fills it on the first read of class_ref and returns it
		/// on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/DatabaseRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// This binding's Java class and .NET type; members compare GetType() with ThresholdType to
		/// decide whether a Java call must be nonvirtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DatabaseRenderer); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java DatabaseRenderer it already holds, with transfer
		/// deciding who owns the reference.
		/// </summary>
		protected DatabaseRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_labels_TileBasedLabelStore_ZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='DatabaseRenderer']/constructor[@name='DatabaseRenderer' and count(parameter)=6 and parameter[1][@type='org.mapsforge.map.datastore.MapDataStore'] and parameter[2][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[3][@type='org.mapsforge.map.layer.cache.TileCache'] and parameter[4][@type='org.mapsforge.map.layer.labels.TileBasedLabelStore'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/labels/TileBasedLabelStore;ZZ)V", "")]
		public unsafe DatabaseRenderer (global::Org.Mapsforge.Map.Datastore.MapDataStore p0, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p1, global::Org.Mapsforge.Map.Layer.Cache.ITileCache p2, global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore p3, bool p4, bool p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java object, for example when Java
			// created the instance and the runtime is activating its managed peer; creating
			// another would discard it.
			if (Handle != IntPtr.Zero)
				return;

			// The six arguments go into a stack buffer in the same order as the JNI signature:
			// four object handles followed by two JNI booleans.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// A managed subclass has its own Java class, so that class is instantiated by type
			// with the same constructor signature.
			if (GetType () != typeof (DatabaseRenderer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/labels/TileBasedLabelStore;ZZ)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/labels/TileBasedLabelStore;ZZ)V", __args);
				return;
			}

			// The constructor ID is fetched once and kept for all later DatabaseRenderer
			// instances.
			if (id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_labels_TileBasedLabelStore_ZZ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_labels_TileBasedLabelStore_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/labels/TileBasedLabelStore;ZZ)V");
			// The handle is registered after allocation and before the Java constructor runs, so
			// overridden methods called during construction already find this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_labels_TileBasedLabelStore_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_layer_labels_TileBasedLabelStore_ZZ, __args);
		}

		static Delegate cb_getMapDatabase;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that Java's native getMapDatabase callback uses, once, and keeps it
		/// in cb_getMapDatabase.
		/// </summary>
		static Delegate GetGetMapDatabaseHandler ()
		{
			if (cb_getMapDatabase == null)
				cb_getMapDatabase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapDatabase);
			return cb_getMapDatabase;
		}

		/// <summary>
		/// Runs when Java calls getMapDatabase on a managed subclass, reads the managed MapDatabase
		/// property, and returns a new local reference that Java can own.
		/// </summary>
		static IntPtr n_GetMapDatabase (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.DatabaseRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.DatabaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapDatabase);
		}
#pragma warning restore 0169

		static IntPtr id_getMapDatabase;
		public virtual unsafe global::Org.Mapsforge.Map.Datastore.MapDataStore MapDatabase {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='DatabaseRenderer']/method[@name='getMapDatabase' and count(parameter)=0]"
			[Register ("getMapDatabase", "()Lorg/mapsforge/map/datastore/MapDataStore;", "GetGetMapDatabaseHandler")]
			get {
				// The method ID is resolved on the first call and reused after that.
				if (id_getMapDatabase == IntPtr.Zero)
					id_getMapDatabase = JNIEnv.GetMethodID (class_ref, "getMapDatabase", "()Lorg/mapsforge/map/datastore/MapDataStore;");
				// For an exact DatabaseRenderer a virtual call is used. On a subclass, the
				// nonvirtual call reaches the Java getMapDatabase of this class rather than
				// dispatching back into a managed override. The returned local reference is handed
				// to the wrapper with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (JNIEnv.CallObjectMethod  (Handle, id_getMapDatabase), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapDatabase", "()Lorg/mapsforge/map/datastore/MapDataStore;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that the Register attribute on ExecuteJob names
		/// as its handler.
		/// </summary>
		static Delegate GetExecuteJob_Lorg_mapsforge_map_layer_renderer_RendererJob_Handler ()
		{
			if (cb_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_ == null)
				cb_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteJob_Lorg_mapsforge_map_layer_renderer_RendererJob_);
			return cb_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_;
		}

		/// <summary>
		/// Wraps this and the job argument without taking ownership of either reference, calls the
		/// virtual ExecuteJob, and turns the resulting tile bitmap into a local handle for Java.
		/// </summary>
		static IntPtr n_ExecuteJob_Lorg_mapsforge_map_layer_renderer_RendererJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.DatabaseRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.DatabaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.RendererJob p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteJob (p0));
		}
#pragma warning restore 0169

		static IntPtr id_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='DatabaseRenderer']/method[@name='executeJob' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.renderer.RendererJob']]"
		[Register ("executeJob", "(Lorg/mapsforge/map/layer/renderer/RendererJob;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetExecuteJob_Lorg_mapsforge_map_layer_renderer_RendererJob_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap ExecuteJob (global::Org.Mapsforge.Map.Layer.Renderer.RendererJob p0)
		{
			// The executeJob ID is cached after the first lookup; the subclass branch below looks
			// up its ID on ThresholdClass on every call.
			if (id_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_ == IntPtr.Zero)
				id_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_ = JNIEnv.GetMethodID (class_ref, "executeJob", "(Lorg/mapsforge/map/layer/renderer/RendererJob;)Lorg/mapsforge/core/graphics/TileBitmap;");
			// The job's handle goes in the single JNI argument slot; the stack buffer lasts only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __ret;
			// Direct DatabaseRenderer instances use virtual dispatch. Subclasses call this class's
			// Java executeJob nonvirtually so a managed override calling the base method does not
			// recurse. Either way the result is wrapped as an ITileBitmap.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_executeJob_Lorg_mapsforge_map_layer_renderer_RendererJob_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeJob", "(Lorg/mapsforge/map/layer/renderer/RendererJob;)Lorg/mapsforge/core/graphics/TileBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
