/*
 * Declares the .NET view of a Java tile cache in which map tile bitmaps are stored and looked up
 * by their Job. Every member carries a Register attribute. That attribute ties the member to a
 * Java method name and its JNI signature. It also names the handler in ITileCacheInvoker, in the
 * BindingLibraryMapsForge assembly, through which calls reach the Java object. The interface also
 * inherits the observable contract of IObservableInterface.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Cache {

	[Register ("org/mapsforge/map/layer/cache/TileCache", "", "Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker")]
	public partial interface ITileCache : global::Org.Mapsforge.Map.Model.Common.IObservableInterface {
		/// <summary>
		/// Read-only; the "()I" signature means the Java getter takes no arguments and returns a
		/// 32-bit int.
		/// </summary>
		int Capacity {
			[Register ("getCapacity", "()I", "GetGetCapacityHandler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")] get;
		}

		/// <summary>
		/// Maps to getCapacityFirstLevel, which is also a no-argument int getter.
		/// </summary>
		int CapacityFirstLevel {
			[Register ("getCapacityFirstLevel", "()I", "GetGetCapacityFirstLevelHandler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")] get;
		}

		/// <summary>
		/// The "Z" at the end of the JNI signature is a Java boolean, which appears here as bool.
		/// </summary>
		[Register ("containsKey", "(Lorg/mapsforge/map/layer/queue/Job;)Z", "GetContainsKey_Lorg_mapsforge_map_layer_queue_Job_Handler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		bool ContainsKey (global::Org.Mapsforge.Map.Layer.Queue.Job p0);

		[Register ("destroy", "()V", "GetDestroyHandler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		void Destroy ();

		/// <summary>
		/// Get and GetImmediately share one signature, taking a Job and returning a TileBitmap, and
		/// differ only in the Java method they reach.
		/// </summary>
		[Register ("get", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGet_Lorg_mapsforge_map_layer_queue_Job_Handler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.ITileBitmap Get (global::Org.Mapsforge.Map.Layer.Queue.Job p0);

		[Register ("getImmediately", "(Lorg/mapsforge/map/layer/queue/Job;)Lorg/mapsforge/core/graphics/TileBitmap;", "GetGetImmediately_Lorg_mapsforge_map_layer_queue_Job_Handler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.ITileBitmap GetImmediately (global::Org.Mapsforge.Map.Layer.Queue.Job p0);

		[Register ("purge", "()V", "GetPurgeHandler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		void Purge ();

		[Register ("put", "(Lorg/mapsforge/map/layer/queue/Job;Lorg/mapsforge/core/graphics/TileBitmap;)V", "GetPut_Lorg_mapsforge_map_layer_queue_Job_Lorg_mapsforge_core_graphics_TileBitmap_Handler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		void Put (global::Org.Mapsforge.Map.Layer.Queue.Job p0, global::Org.Mapsforge.Core.Graphics.ITileBitmap p1);

		/// <summary>
		/// The Java parameter is a java.util.Set, which this side sees as an ICollection of Job.
		/// </summary>
		[Register ("setWorkingSet", "(Ljava/util/Set;)V", "GetSetWorkingSet_Ljava_util_Set_Handler:Org.Mapsforge.Map.Layer.Cache.ITileCacheInvoker, BindingLibraryMapsForge")]
		void SetWorkingSet (global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Map.Layer.Queue.Job> p0);

	}
}
