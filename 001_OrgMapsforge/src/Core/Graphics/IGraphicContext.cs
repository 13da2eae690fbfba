/*
 * Declares the drawing operations shared by Java GraphicContext objects: four bitmap-drawing
 * overloads, circles, lines, paths, text, fills and clipping. Each Register attribute binds a
 * member to a Java method by name and JNI descriptor. Its third string names the handler on
 * IGraphicContextInvoker that is used when Java calls into a managed implementation. Overloads
 * that share a Java name are told apart only by their descriptors, so each one has its own handler
 * name.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/GraphicContext", "", "Org.Mapsforge.Core.Graphics.IGraphicContextInvoker")]
	public partial interface IGraphicContext : IJavaObject {
		/// <summary>
		/// Two ints follow the bitmap; the descriptor must match the Java signature exactly, or the
		/// JNI method lookup fails.
		/// </summary>
		[Register ("drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;II)V", "GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IIHandler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, int p1, int p2);

		/// <summary>
		/// Same as the two-int form, with a Filter appended as the last argument.
		/// </summary>
		[Register ("drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;IILorg/mapsforge/core/graphics/Filter;)V", "GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.Filter p3);

		/// <summary>
		/// Passes an IMatrix instead of the two ints.
		/// </summary>
		[Register ("drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/core/graphics/Matrix;)V", "GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, global::Org.Mapsforge.Core.Graphics.IMatrix p1);

		/// <summary>
		/// The matrix form with a Filter appended, so there are four drawBitmap overloads in total.
		/// </summary>
		[Register ("drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V", "GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, global::Org.Mapsforge.Core.Graphics.IMatrix p1, global::Org.Mapsforge.Core.Graphics.Filter p2);

		/// <summary>
		/// Three ints followed by an IPaint, matching (IIILorg/mapsforge/core/graphics/Paint;)V.
		/// </summary>
		[Register ("drawCircle", "(IIILorg/mapsforge/core/graphics/Paint;)V", "GetDrawCircle_IIILorg_mapsforge_core_graphics_Paint_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawCircle (int p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.IPaint p3);

		/// <summary>
		/// Four ints followed by an IPaint.
		/// </summary>
		[Register ("drawLine", "(IIIILorg/mapsforge/core/graphics/Paint;)V", "GetDrawLine_IIIILorg_mapsforge_core_graphics_Paint_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawLine (int p0, int p1, int p2, int p3, global::Org.Mapsforge.Core.Graphics.IPaint p4);

		[Register ("drawPath", "(Lorg/mapsforge/core/graphics/Path;Lorg/mapsforge/core/graphics/Paint;)V", "GetDrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawPath (global::Org.Mapsforge.Core.Graphics.IPath p0, global::Org.Mapsforge.Core.Graphics.IPaint p1);

		/// <summary>
		/// The managed string is marshalled to a Java String for the call.
		/// </summary>
		[Register ("drawText", "(Ljava/lang/String;IILorg/mapsforge/core/graphics/Paint;)V", "GetDrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawText (string p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.IPaint p3);

		/// <summary>
		/// Takes four ints before the IPaint, where DrawText takes two.
		/// </summary>
		[Register ("drawTextRotated", "(Ljava/lang/String;IIIILorg/mapsforge/core/graphics/Paint;)V", "GetDrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void DrawTextRotated (string p0, int p1, int p2, int p3, int p4, global::Org.Mapsforge.Core.Graphics.IPaint p5);

		/// <summary>
		/// Accepts a color as an int; IGraphicFactory.CreateColor returns ints of this kind.
		/// </summary>
		[Register ("fillColor", "(I)V", "GetFillColor_IHandler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void FillColor (int p0);

		/// <summary>
		/// Overload that takes a Color object instead of an int.
		/// </summary>
		[Register ("fillColor", "(Lorg/mapsforge/core/graphics/Color;)V", "GetFillColor_Lorg_mapsforge_core_graphics_Color_Handler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void FillColor (global::Org.Mapsforge.Core.Graphics.Color p0);

		/// <summary>
		/// Takes no arguments, while SetClip and SetClipDifference each take four ints.
		/// </summary>
		[Register ("resetClip", "()V", "GetResetClipHandler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void ResetClip ();

		[Register ("setClip", "(IIII)V", "GetSetClip_IIIIHandler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void SetClip (int p0, int p1, int p2, int p3);

		[Register ("setClipDifference", "(IIII)V", "GetSetClipDifference_IIIIHandler:Org.Mapsforge.Core.Graphics.IGraphicContextInvoker, BindingLibraryMapsForge")]
		void SetClipDifference (int p0, int p1, int p2, int p3);

	}
}
