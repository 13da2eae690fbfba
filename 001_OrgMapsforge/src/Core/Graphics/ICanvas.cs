/*
 * Declares the managed view of the Java Canvas type. Because it extends IGraphicContext, a canvas
 * has every drawing call, and it adds size queries, Destroy and SetBitmap.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/Canvas", "", "Org.Mapsforge.Core.Graphics.ICanvasInvoker")]
	public partial interface ICanvas : global::Org.Mapsforge.Core.Graphics.IGraphicContext {
		global::Org.Mapsforge.Core.Model.Dimension Dimension {
			[Register ("getDimension", "()Lorg/mapsforge/core/model/Dimension;", "GetGetDimensionHandler:Org.Mapsforge.Core.Graphics.ICanvasInvoker, BindingLibraryMapsForge")] get;
		}

		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Org.Mapsforge.Core.Graphics.ICanvasInvoker, BindingLibraryMapsForge")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Org.Mapsforge.Core.Graphics.ICanvasInvoker, BindingLibraryMapsForge")] get;
		}

		[Register ("destroy", "()V", "GetDestroyHandler:Org.Mapsforge.Core.Graphics.ICanvasInvoker, BindingLibraryMapsForge")]
		void Destroy ();

		/// <summary>
		/// Takes an IBitmap, matching the Bitmap parameter in the descriptor; the handler named
		/// here lives on ICanvasInvoker.
		/// </summary>
		[Register ("setBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;)V", "GetSetBitmap_Lorg_mapsforge_core_graphics_Bitmap_Handler:Org.Mapsforge.Core.Graphics.ICanvasInvoker, BindingLibraryMapsForge")]
		void SetBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0);

	}
}
