/*
 * Declares the C# side of a Java label store: a version, a clear call, and the map elements
 * visible between two tiles. Each Register attribute names the Java method, its JNI signature and
 * the invoker handler that connects the call.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Labels {

	[Register ("org/mapsforge/map/layer/labels/LabelStore", "", "Org.Mapsforge.Map.Layer.Labels.ILabelStoreInvoker")]
	public partial interface ILabelStore : IJavaObject {
		int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler:Org.Mapsforge.Map.Layer.Labels.ILabelStoreInvoker, BindingLibraryMapsForge")] get;
		}

		[Register ("clear", "()V", "GetClearHandler:Org.Mapsforge.Map.Layer.Labels.ILabelStoreInvoker, BindingLibraryMapsForge")]
		void Clear ();

		[Register ("getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;", "GetGetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler:Org.Mapsforge.Map.Layer.Labels.ILabelStoreInvoker, BindingLibraryMapsForge")]
		global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> GetVisibleItems (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1);

	}
}
