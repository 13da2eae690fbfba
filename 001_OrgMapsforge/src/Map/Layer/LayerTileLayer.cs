/*
 * Exposes a Java tile-layer class to .NET over JNI, reading and writing its Java fields and
 * forwarding its methods. Calls from .NET go through field and method IDs that are looked up
 * against class_ref on first use and kept in static fields. Calls from Java into managed overrides
 * arrive through the n_ handler methods, which wrap the raw JNI handles and invoke the managed
 * member. Draw, TileCache and RetrieveLabelsOnly compare GetType() with ThresholdType to pick
 * between a virtual call and a nonvirtual call pinned to the Java class. TileLayerInvoker gives
 * Java instances of an unbound concrete subclass a managed type that implements the abstract
 * members by calling back into Java.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/TileLayer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.mapsforge.map.layer.queue.Job"})]
	public abstract class TileLayer : global::Org.Mapsforge.Map.Layer.Layer {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/field[@name='hasJobQueue']"
		[Register ("hasJobQueue")]
		protected bool HasJobQueue {
			// "Z" is the JNI signature for a Java boolean field, and the looked-up ID is kept in
			// the static id_hasJobQueue so later reads skip the lookup.
			get {
				if (id_hasJobQueue == IntPtr.Zero)
					id_hasJobQueue = JNIEnv.GetFieldID (class_ref, "hasJobQueue", "Z");
				// The value is read from the Java object behind Handle on every access, so changes
				// made from the Java side are seen at once. A primitive result leaves no local
				// reference to release.
				return JNIEnv.GetBooleanField (Handle, id_hasJobQueue);
			}
			set {
				if (id_hasJobQueue == IntPtr.Zero)
					id_hasJobQueue = JNIEnv.GetFieldID (class_ref, "hasJobQueue", "Z");
				// The write goes straight into the Java field, and no managed copy is kept.
				JNIEnv.SetField (Handle, id_hasJobQueue, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/field[@name='isTransparent']"
		[Register ("isTransparent")]
		protected bool IsTransparent {
			// Works the same way as HasJobQueue, with its own cached ID in id_isTransparent.
			get {
				if (id_isTransparent == IntPtr.Zero)
					id_isTransparent = JNIEnv.GetFieldID (class_ref, "isTransparent", "Z");
				return JNIEnv.GetBooleanField (Handle, id_isTransparent);
			}
			set {
				if (id_isTransparent == IntPtr.Zero)
					id_isTransparent = JNIEnv.GetFieldID (class_ref, "isTransparent", "Z");
				JNIEnv.SetField (Handle, id_isTransparent, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/field[@name='jobQueue']"
		[Register ("jobQueue")]
		protected global::Org.Mapsforge.Map.Layer.Queue.JobQueue JobQueue {
			get {
				if (id_jobQueue == IntPtr.Zero)
					id_jobQueue = JNIEnv.GetFieldID (class_ref, "jobQueue", "Lorg/mapsforge/map/layer/queue/JobQueue;");
				// GetObjectField returns a JNI local reference, and TransferLocalRef makes the
				// returned wrapper own that reference and release it.
				return Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Queue.JobQueue> (JNIEnv.GetObjectField (Handle, id_jobQueue), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_jobQueue == IntPtr.Zero)
					id_jobQueue = JNIEnv.GetFieldID (class_ref, "jobQueue", "Lorg/mapsforge/map/layer/queue/JobQueue;");
				// The setter converts the value to a new local reference only to pass it to
				// SetField, because the Java field keeps its own reference to the object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_jobQueue, local_value);
				} finally {
					// Deleting in finally frees the local reference even if SetField throws.
					// Without it, repeated sets would fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/constructor[@name='TileLayer' and count(parameter)=4 and parameter[1][@type='org.mapsforge.map.layer.cache.TileCache'] and parameter[2][@type='org.mapsforge.map.model.MapViewPosition'] and parameter[3][@type='org.mapsforge.core.graphics.Matrix'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/Matrix;Z)V", "")]
		public unsafe TileLayer (global::Org.Mapsforge.Map.Layer.Cache.ITileCache p0, global::Org.Mapsforge.Map.Model.MapViewPosition p1, global::Org.Mapsforge.Core.Graphics.IMatrix p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/Matrix;Z)V";
			// The four JValues follow the JNI signature in __id: TileCache, MapViewPosition,
			// Matrix, boolean.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass, the instance is created from GetType() so that its Java
			// counterpart class is made. Java calls to methods that the subclass overrides then
			// reach the n_ handlers.
			if (GetType () != typeof (TileLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance has already set Handle, and only then does this call run the
				// constructor with the arguments. Callbacks made from inside the Java constructor
				// can then resolve to this managed instance.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// When the exact type is TileLayer, the Java class itself is instantiated through a
			// constructor ID cached on first use.
			if (id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_Z == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_Z = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_Z, __args);
		}

		// Holds the wrapped delegate for n_GetTileCache once it has been built, so the wrapper is
		// created at most once per process.
		static Delegate cb_getTileCache;
#pragma warning disable 0169
		// The Register attribute on TileCache names this handler, and it hands the delegate to the
		// runtime when native methods are registered for a subclass that overrides TileCache.
		static Delegate GetGetTileCacheHandler ()
		{
			if (cb_getTileCache == null)
				cb_getTileCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTileCache);
			return cb_getTileCache;
		}

		// Java calls this when getTileCache runs on an instance whose managed type overrides
		// TileCache.
		static IntPtr n_GetTileCache (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this for the length of the
			// call, so the wrapper must not release it.
			global::Org.Mapsforge.Map.Layer.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.TileCache);
		}
#pragma warning restore 0169

		// The method ID is looked up once and reused on every later TileCache call.
		static IntPtr id_getTileCache;
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Cache.ITileCache TileCache {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='getTileCache' and count(parameter)=0]"
			[Register ("getTileCache", "()Lorg/mapsforge/map/layer/cache/TileCache;", "GetGetTileCacheHandler")]
			get {
				if (id_getTileCache == IntPtr.Zero)
					id_getTileCache = JNIEnv.GetMethodID (class_ref, "getTileCache", "()Lorg/mapsforge/map/layer/cache/TileCache;");

				// Example: a subclass MyLayer that overrides TileCache and calls base.TileCache
				// has a GetType() of MyLayer, which is not the threshold type. The nonvirtual call
				// then runs Java's own getTileCache instead of dispatching back into MyLayer's
				// override, which would recurse without end. For TileLayerInvoker the types match,
				// and the virtual call reaches the Java object's real implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (JNIEnv.CallObjectMethod (Handle, id_getTileCache), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Cache.ITileCache> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileCache", "()Lorg/mapsforge/map/layer/cache/TileCache;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Holds the wrapped delegate for n_CreateJob_Lorg_mapsforge_core_model_Tile_ once it has
		// been built.
		static Delegate cb_createJob_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		// Named by the Register attribute on the abstract CreateJob, so Java calls to createJob on
		// a managed subclass instance are routed through
		// n_CreateJob_Lorg_mapsforge_core_model_Tile_.
		static Delegate GetCreateJob_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_createJob_Lorg_mapsforge_core_model_Tile_ == null)
				cb_createJob_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateJob_Lorg_mapsforge_core_model_Tile_);
			return cb_createJob_Lorg_mapsforge_core_model_Tile_;
		}

		static IntPtr n_CreateJob_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Tile argument is wrapped without taking ownership, because the reference stays
			// with the JNI call frame.
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java type parameter T is bounded by Job, so the managed override returns a plain
			// Java.Lang.Object. That object is converted to a local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.CreateJob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='createJob' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("createJob", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/queue/Job;", "GetCreateJob_Lorg_mapsforge_core_model_Tile_Handler")]
		protected abstract global::Java.Lang.Object CreateJob (global::Org.Mapsforge.Core.Model.Tile p0);

		// Holds the wrapped delegate for the Draw callback once it has been built.
		static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
				cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
			return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		}

		// The Java byte argument arrives as a signed sbyte and is passed on unchanged, while the
		// three object arguments are wrapped without taking ownership.
		static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Map.Layer.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
		[Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
		{
			// The ID lookup uses class_ref, the Java class of TileLayer itself, and the result is
			// kept for later calls.
			if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// The sbyte is stored as a JNI byte, in the slot the "B" in the signature requires.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);

			// Uses the same threshold test as TileCache, so base.Draw from a managed override
			// calls Java's draw nonvirtually instead of calling back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V"), __args);
		}

		// Holds the wrapped delegate for the IsTileStale callback once it has been built.
		static Delegate cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_;
#pragma warning disable 0169
		static Delegate GetIsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_Handler ()
		{
			if (cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ == null)
				cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_);
			return cb_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_;
		}

		// Lets Java ask a managed subclass whether a cached tile bitmap is stale, passing the Tile
		// and the TileBitmap as wrappers that do not own their references.
		static bool n_IsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ITileBitmap p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ITileBitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned directly as the JNI boolean result.
			bool __ret = __this.IsTileStale (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='isTileStale' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("isTileStale", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/graphics/TileBitmap;)Z", "GetIsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		protected abstract bool IsTileStale (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1);

		// Holds the wrapped delegate for the RetrieveLabelsOnly callback once it has been built.
		static Delegate cb_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_;
#pragma warning disable 0169
		static Delegate GetRetrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_Handler ()
		{
			if (cb_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_ == null)
				cb_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RetrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_);
			return cb_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_;
		}

		static void n_RetrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.TileLayer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.TileLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Job parameter is typed by Java's type parameter, so it is wrapped only as
			// Java.Lang.Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveLabelsOnly (p0);
		}
#pragma warning restore 0169

		// Caches the method ID for retrieveLabelsOnly across all instances.
		static IntPtr id_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='retrieveLabelsOnly' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.queue.Job']]"
		[Register ("retrieveLabelsOnly", "(Lorg/mapsforge/map/layer/queue/Job;)V", "GetRetrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_Handler")]
		protected virtual unsafe void RetrieveLabelsOnly (global::Java.Lang.Object p0)
		{
			if (id_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_ == IntPtr.Zero)
				id_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_ = JNIEnv.GetMethodID (class_ref, "retrieveLabelsOnly", "(Lorg/mapsforge/map/layer/queue/Job;)V");
			// A local reference is made here because, unlike the Draw arguments, this one is
			// passed as a raw handle.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// The same threshold rule applies, keeping base.RetrieveLabelsOnly from
				// dispatching back into a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_retrieveLabelsOnly_Lorg_mapsforge_map_layer_queue_Job_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveLabelsOnly", "(Lorg/mapsforge/map/layer/queue/Job;)V"), __args);
			} finally {
				// Freed in finally, so the local reference is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/constructor[@name='TileLayer' and count(parameter)=5 and parameter[1][@type='org.mapsforge.map.layer.cache.TileCache'] and parameter[2][@type='org.mapsforge.map.model.MapViewPosition'] and parameter[3][@type='org.mapsforge.core.graphics.Matrix'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/Matrix;ZZ)V", "")]
		public unsafe TileLayer (global::Org.Mapsforge.Map.Layer.Cache.ITileCache p0, global::Org.Mapsforge.Map.Model.MapViewPosition p1, global::Org.Mapsforge.Core.Graphics.IMatrix p2, bool p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This constructor follows the same steps as the four-argument one, with a second
			// boolean that adds "ZZ" to the signature and a fifth JValue.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/core/graphics/Matrix;ZZ)V";
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// A managed subclass again gets its own Java counterpart class, so overrides receive
			// Java callbacks.
			if (GetType () != typeof (TileLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Kept in its own static ID, separate from the four-argument constructor's ID, because
			// the signatures differ.
			if (id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_ZZ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_ZZ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_ZZ, __args);
		}

		// Holds the Java class reference that FindClass stores on its first call, which later
		// class_ref reads return.
		internal static IntPtr java_class_handle;
		// Every lookup in this file resolves against this class, including the lookups made by
		// TileLayerInvoker.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/TileLayer", ref java_class_handle);
			}
		}

		// Names the Java class whose implementation the nonvirtual calls invoke.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Instances whose exact type matches this use virtual JNI calls. Every other type is
		// treated as a managed subclass calling base.
		protected override global::System.Type ThresholdType {
			get { return typeof (TileLayer); }
		}

		// This constructor exists solely to support the binding.
		//
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftDesign", "CA1033: Interface methods should be callable by child types")]
		protected TileLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The static ID fields below are shared by all instances and filled lazily by the members
		// above.
		static IntPtr id_hasJobQueue;
		static IntPtr id_isTransparent;
		static IntPtr id_jobQueue;
		static IntPtr id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_Z;
		static IntPtr id_ctor_Lorg_mapsforge_map_layer_cache_TileCache_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_core_graphics_Matrix_ZZ;
	}

	/// <summary>
	/// Gives TileLayer a concrete managed type for Java objects whose actual class has no managed
	/// binding. Its abstract members are implemented by calling the Java methods virtually.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/TileLayer", DoNotGenerateAcw=true)]
	internal class TileLayerInvoker : global::Org.Mapsforge.Map.Layer.TileLayer {

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		public TileLayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Reporting its own type makes GetType() equal ThresholdType in the inherited members, so
		/// Draw, TileCache and RetrieveLabelsOnly use virtual calls and reach the Java object's
		/// overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TileLayerInvoker); }
		}

		static IntPtr id_createJob_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='createJob' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("createJob", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/queue/Job;", "GetCreateJob_Lorg_mapsforge_core_model_Tile_Handler")]
		protected override unsafe global::Java.Lang.Object CreateJob (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// The ID is resolved against TileLayer's class, and the virtual CallObjectMethod then
			// dispatches to the createJob of the object's real Java class.
			if (id_createJob_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_createJob_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (TileLayer.class_ref, "createJob", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/queue/Job;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed to the wrapper under TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createJob_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TileLayer']/method[@name='isTileStale' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.graphics.TileBitmap']]"
		[Register ("isTileStale", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/graphics/TileBitmap;)Z", "GetIsTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_Handler")]
		protected override unsafe bool IsTileStale (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1)
		{
			if (id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ == IntPtr.Zero)
				id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_ = JNIEnv.GetMethodID (TileLayer.class_ref, "isTileStale", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/graphics/TileBitmap;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A virtual call, with no threshold check, because this type only wraps Java-side
			// implementations.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isTileStale_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_graphics_TileBitmap_, __args);
			return __ret;
		}
	}

}
