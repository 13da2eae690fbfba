/*
 * Wraps a Java TileStoreLayer, a TileLayer built from a tile cache, a map view position, a graphic
 * factory and one flag. It overrides the layer's CreateJob and IsTileStale, passing each call to
 * the Java method of the same name. Java reaches managed subclass overrides of these methods
 * through the static handler and n_ callback that each one has. Virtual calls are used for exact
 * TileStoreLayer instances and nonvirtual calls for subclasses, so a base call from an override
 * never re-enters that override. JNI IDs are cached lazily in static fields.
 */
using System;

using Android.Runtime;

using Org.Mapsforge.Map.Layer.Cache;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Map.Model;
using Org.Mapsforge.Core.Model;

namespace Org.Mapsforge.Map.Layer.Tilestore
{
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/tilestore/TileStoreLayer", DoNotGenerateAcw=true)]
	public class TileStoreLayer : global::Org.Mapsforge.Map.Layer.TileLayer {
		/// <summary>
		/// Holds the class reference that FindClass caches on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/tilestore/TileStoreLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType and use ThresholdClass for nonvirtual calls
		/// when the instance is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileStoreLayer); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java TileStoreLayer it already holds instead of creating
		/// one.
		/// </summary>
		protected TileStoreLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_GraphicFactory_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.tilestore']/class[@name='TileStoreLayer']/constructor[@name='TileStoreLayer' and count(parameter)=4 and parameter[1][@type='org.mapsforge.map.layer.cache.TileCache'] and parameter[2][@type='org.mapsforge.map.model.MapViewPosition'] and parameter[3][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", "")]
		public unsafe TileStoreLayer (global::Org.Mapsforge.Map.Layer.Cache.ITileCache p0, global::Org.Mapsforge.Map.Model.MapViewPosition p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, as it does during
			// activation from Java, so the constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// The four arguments fill the stack buffer in signature order: cache, view position
			// and factory as object handles, then the flag as a JNI boolean.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass, its own Java class is instantiated by type with the same
			// signature, so Java sees the subclass and can call back into its overrides.
			if (GetType () != typeof (TileStoreLayer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args);
				return;
			}

			// The constructor method ID is resolved once and shared by all later instances created
			// directly as TileStoreLayer.
			if (id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_GraphicFactory_Z == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_GraphicFactory_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V");
			// The handle is set between allocation and the Java constructor call, so overridden
			// methods that Java invokes during construction reach this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args);
		}

		static Delegate cb_createJob_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Creates once, then reuses, the delegate that the Register attribute on CreateJob names
		/// as its handler.
		/// </summary>
		static Delegate GetCreateJob_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_createJob_Lorg_mapsforge_core_model_Tile_ == null)
				cb_createJob_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateJob_Lorg_mapsforge_core_model_Tile_);
			return cb_createJob_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Runs when Java calls createJob on a managed subclass. It wraps this and the tile without
		/// taking ownership, calls the CreateJob override, and returns the job as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CreateJob_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Tilestore.TileStoreLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Tilestore.TileStoreLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJob (p0));
		}
#pragma warning restore 0169

		static IntPtr id_createJob_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.tilestore']/class[@name='TileStoreLayer']/method[@name='createJob' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("createJob", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/queue/Job;", "GetCreateJob_Lorg_mapsforge_core_model_Tile_Handler")]
		protected override unsafe global::Java.Lang.Object CreateJob (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// The method ID is cached on the first call; the subclass branch below resolves its ID
			// on ThresholdClass on each call.
			if (id_createJob_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_createJob_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "createJob", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/queue/Job;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __ret;
			// The Java method returns a Job, but the result is wrapped only as Java.Lang.Object,
			// so callers that need Job members must convert it themselves. On a subclass, the
			// nonvirtual call runs this class's Java createJob rather than any managed override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createJob_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createJob", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/queue/Job;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate used for Java's native isTileStale callback.
		/// </summary>
		static Delegate GetIsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_Handler ()
		{
			if (cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ == null)
				cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_);
			return cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_;
		}

		/// <summary>
		/// Wraps the layer, the tile and the tile bitmap without taking ownership, since the JNI
		/// caller keeps those references, and then asks the managed IsTileStale override.
		/// </summary>
		static bool n_IsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Tilestore.TileStoreLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Tilestore.TileStoreLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTileStale (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.tilestore']/class[@name='TileStoreLayer']/method[@name='isTileStale' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("isTileStale", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/graphics/TileBitmap;)Z", "GetIsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		protected override unsafe bool IsTileStale (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			// The isTileStale ID is looked up on the first call and cached.
			if (id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (class_ref, "isTileStale", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/graphics/TileBitmap;)Z");
			// Slot 0 holds the tile and slot 1 the bitmap, matching the order in the JNI
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret;
			// The boolean comes back directly from the Java call, so no wrapper or reference
			// cleanup is needed. Subclasses call nonvirtually to reach this class's Java
			// implementation.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTileStale", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/graphics/TileBitmap;)Z"), __args);
			return __ret;
		}
	}
}
