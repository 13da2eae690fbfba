/*
 * Declares the Java factory that supplies the graphics objects used by the other interfaces here:
 * bitmaps, canvases, colors, matrices, paints, paths, text containers, and bitmaps decoded from
 * streams or rendered from SVG. Each member binds to a Java method by name and descriptor, with
 * handlers on IGraphicFactoryInvoker for calls coming from Java. Java InputStream values appear on
 * the managed side as System.IO.Stream, colors come back as plain ints, and object results come
 * back as the binding types declared alongside.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/GraphicFactory", "", "Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker")]
	public partial interface IGraphicFactory : IJavaObject {
		/// <summary>
		/// Two ints in, IBitmap out; the overload below adds a boolean, shown as Z in its
		/// descriptor.
		/// </summary>
		[Register ("createBitmap", "(II)Lorg/mapsforge/core/graphics/Bitmap;", "GetCreateBitmap_IIHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IBitmap CreateBitmap (int p0, int p1);

		[Register ("createBitmap", "(IIZ)Lorg/mapsforge/core/graphics/Bitmap;", "GetCreateBitmap_IIZHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IBitmap CreateBitmap (int p0, int p1, bool p2);

		/// <summary>
		/// Returns an ICanvas, which is also an IGraphicContext, so the result can be drawn on
		/// directly.
		/// </summary>
		[Register ("createCanvas", "()Lorg/mapsforge/core/graphics/Canvas;", "GetCreateCanvasHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.ICanvas CreateCanvas ();

		/// <summary>
		/// Both CreateColor forms return an int color; this one builds it from four ints.
		/// </summary>
		[Register ("createColor", "(IIII)I", "GetCreateColor_IIIIHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		int CreateColor (int p0, int p1, int p2, int p3);

		/// <summary>
		/// Converts a Color object to its int form.
		/// </summary>
		[Register ("createColor", "(Lorg/mapsforge/core/graphics/Color;)I", "GetCreateColor_Lorg_mapsforge_core_graphics_Color_Handler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		int CreateColor (global::Org.Mapsforge.Core.Graphics.Color p0);

		[Register ("createMatrix", "()Lorg/mapsforge/core/graphics/Matrix;", "GetCreateMatrixHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IMatrix CreateMatrix ();

		/// <summary>
		/// CreatePaint has two forms: one with no arguments, and one that takes an existing IPaint
		/// and returns an IPaint.
		/// </summary>
		[Register ("createPaint", "()Lorg/mapsforge/core/graphics/Paint;", "GetCreatePaintHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IPaint CreatePaint ();

		[Register ("createPaint", "(Lorg/mapsforge/core/graphics/Paint;)Lorg/mapsforge/core/graphics/Paint;", "GetCreatePaint_Lorg_mapsforge_core_graphics_Paint_Handler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IPaint CreatePaint (global::Org.Mapsforge.Core.Graphics.IPaint p0);

		[Register ("createPath", "()Lorg/mapsforge/core/graphics/Path;", "GetCreatePathHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IPath CreatePath ();

		/// <summary>
		/// Takes nine arguments in descriptor order, from a Point and a Display through two IPaint
		/// values, a SymbolContainer and a Position, to a final int. It returns a
		/// PointTextContainer.
		/// </summary>
		[Register ("createPointTextContainer", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)Lorg/mapsforge/core/mapelements/PointTextContainer;", "GetCreatePointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_IHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Mapelements.PointTextContainer CreatePointTextContainer (global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, global::Org.Mapsforge.Core.Graphics.IPaint p4, global::Org.Mapsforge.Core.Graphics.IPaint p5, global::Org.Mapsforge.Core.Mapelements.SymbolContainer p6, global::Org.Mapsforge.Core.Graphics.Position p7, int p8);

		/// <summary>
		/// Reads from a managed Stream, which is passed to Java as an InputStream, plus an int, and
		/// returns an IResourceBitmap.
		/// </summary>
		[Register ("createResourceBitmap", "(Ljava/io/InputStream;I)Lorg/mapsforge/core/graphics/ResourceBitmap;", "GetCreateResourceBitmap_Ljava_io_InputStream_IHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IResourceBitmap CreateResourceBitmap (global::System.IO.Stream p0, int p1);

		/// <summary>
		/// CreateTileBitmap comes in two forms: an int and a boolean, or a stream, an int and a
		/// boolean.
		/// </summary>
		[Register ("createTileBitmap", "(IZ)Lorg/mapsforge/core/graphics/TileBitmap;", "GetCreateTileBitmap_IZHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.ITileBitmap CreateTileBitmap (int p0, bool p1);

		[Register ("createTileBitmap", "(Ljava/io/InputStream;IZ)Lorg/mapsforge/core/graphics/TileBitmap;", "GetCreateTileBitmap_Ljava_io_InputStream_IZHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.ITileBitmap CreateTileBitmap (global::System.IO.Stream p0, int p1, bool p2);

		/// <summary>
		/// Two strings in; the Java InputStream that comes back is surfaced as a System.IO.Stream.
		/// </summary>
		[Register ("platformSpecificSources", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;", "GetPlatformSpecificSources_Ljava_lang_String_Ljava_lang_String_Handler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::System.IO.Stream PlatformSpecificSources (string p0, string p1);

		/// <summary>
		/// Takes a stream, a float and four ints, matching (Ljava/io/InputStream;FIIII), and
		/// returns an IResourceBitmap.
		/// </summary>
		[Register ("renderSvg", "(Ljava/io/InputStream;FIIII)Lorg/mapsforge/core/graphics/ResourceBitmap;", "GetRenderSvg_Ljava_io_InputStream_FIIIIHandler:Org.Mapsforge.Core.Graphics.IGraphicFactoryInvoker, BindingLibraryMapsForge")]
		global::Org.Mapsforge.Core.Graphics.IResourceBitmap RenderSvg (global::System.IO.Stream p0, float p1, int p2, int p3, int p4, int p5);

	}
}
