/*
 * Lets managed code drive a Java object that implements the mapsforge GraphicContext interface,
 * and lets Java call back into managed implementations of that interface, all through JNI. Calls
 * from C# go through the public draw, fill and clip methods. Each one looks up a Java method ID on
 * first use against the wrapped object's class, packs its arguments into a JValue array and
 * invokes the void Java method. Calls from Java arrive at the static n_ methods, which wrap the
 * raw handles as managed objects and forward them to the managed interface; the Get...Handler
 * methods build and cache the delegates for those entry points. The constructor acquires the
 * global class reference that every method ID lookup depends on, and Dispose releases it.
 */
using Android.Runtime;
using System;

namespace Org.Mapsforge.Core.Graphics
{
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw set to true tells the build not
	/// to produce a Java-side wrapper class for this type, so Java reaches it only through the
	/// handle it wraps.
	/// </summary>
	[Register("org/mapsforge/core/graphics/GraphicContext", DoNotGenerateAcw = true)]
	internal class IGraphicContextInvoker : Java.Lang.Object, IGraphicContext
	{
		/// <summary>
		/// Global JNI reference to the runtime Java class of the wrapped instance. It is set in the
		/// constructor and released in Dispose. Every GetMethodID call below resolves against it,
		/// so it has to be non-zero before any public method runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the Java.Lang.Object base the wrapped instance's own Java class, as held in
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type reported to the base is this invoker type
		/// itself.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IGraphicContextInvoker); }
		}

		/// <summary>
		/// Wraps a raw handle as an IGraphicContext through the runtime's object lookup. The
		/// transfer value says whether the wrapper takes over the JNI reference or leaves it with
		/// the caller.
		/// </summary>
		public static global::Org.Mapsforge.Core.Graphics.IGraphicContext GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object does not implement
		/// GraphicContext is therefore rejected with InvalidCastException before any wrapper state
		/// exists, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.GraphicContext"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes it, so a repeated
		/// Dispose does not delete the same reference twice. Base disposal runs after that.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Each Java method has a pair of fields. The static cb_ delegate, shared by all instances,
		/// serves calls arriving from Java. The instance id_ field caches the method ID for calls
		/// going to Java; it is kept per instance because it is looked up on this object's own
		/// class_ref.
		/// </summary>
		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II;
		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II;
		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_;
		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_;
		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_;
		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_;
		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		static Delegate cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_;
		IntPtr id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_;
		static Delegate cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_;
		IntPtr id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_;
		static Delegate cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_;
		IntPtr id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_;
		static Delegate cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_;
		IntPtr id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_;
		static Delegate cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_;
		IntPtr id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_;
		static Delegate cb_fillColor_I;
		IntPtr id_fillColor_I;
		static Delegate cb_fillColor_Lorg_mapsforge_core_graphics_Color_;
		IntPtr id_fillColor_Lorg_mapsforge_core_graphics_Color_;
		static Delegate cb_resetClip;
		IntPtr id_resetClip;
		static Delegate cb_setClip_IIII;
		IntPtr id_setClip_IIII;
		static Delegate cb_setClipDifference_IIII;
		IntPtr id_setClipDifference_IIII;
		/// <summary>
		/// Resolved once when the type is initialised. It names the interface itself and is used
		/// only by Validate for the instance check, unlike class_ref, which is the concrete class
		/// of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/GraphicContext");

		/// <summary>
		/// Validate runs first through the base call, so the class lookup in the body happens only
		/// for an accepted handle.
		/// </summary>
		public IGraphicContextInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame. Promoting it to a global reference lets later calls on other frames still
			// resolve method IDs, and the local copy is deleted right away so it does not keep
			// holding a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Builds the Java-to-managed delegate on the first request and returns the cached one
		/// after that. The Action type mirrors n_DrawBitmap's parameters: JNI environment,
		/// receiving object, bitmap handle and two ints.
		/// </summary>
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IIHandler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II;
		}

		/// <summary>
		/// Entry point for Java calling drawBitmap(Bitmap,int,int) on a managed implementation. The
		/// receiver and bitmap handles are wrapped with DoNotTransfer because the references belong
		/// to the Java caller; the ints pass straight through.
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2);
		}

		/// <summary>
		/// Calls the Java drawBitmap on the wrapped object. The signature
		/// (Lorg/mapsforge/core/graphics/Bitmap;II)V reads as one Bitmap, two ints and a void
		/// return, and it must match the three JValues packed below in the same order.
		/// </summary>
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, int p1, int p2)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;II)V");
			// The argument array lives on the stack only for the duration of this call, and its
			// length equals the parameter count in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II, __args);
		}

		/// <summary>
		/// Same caching pattern as the bitmap handler above, with a sixth delegate parameter for
		/// the Filter handle.
		/// </summary>
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_;
		}

		/// <summary>
		/// Both object handles are wrapped as borrowed references. Filter is looked up through the
		/// same GetObject path as the interface-typed arguments.
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Filter p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2, p3);
		}

		/// <summary>
		/// The trailing Lorg/mapsforge/core/graphics/Filter; in the signature selects the Java
		/// overload that takes a Filter. That is how JNI tells this method apart from the
		/// three-argument drawBitmap with the same name.
		/// </summary>
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.Filter p3)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;IILorg/mapsforge/core/graphics/Filter;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_, __args);
		}

		/// <summary>
		/// Four-parameter delegate: environment, receiver, bitmap handle and matrix handle, with no
		/// ints.
		/// </summary>
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_;
		}

		/// <summary>
		/// Wraps the bitmap and the matrix as borrowed references before forwarding them to the
		/// managed DrawBitmap(IBitmap, IMatrix).
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IMatrix p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1);
		}

		/// <summary>
		/// Both arguments are object references, so the signature lists two L...; types and no
		/// ints, and the array has two slots.
		/// </summary>
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, global::Org.Mapsforge.Core.Graphics.IMatrix p1)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/core/graphics/Matrix;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_, __args);
		}

		/// <summary>
		/// Cached delegate for the Bitmap, Matrix and Filter form, which takes three handles after
		/// the environment and the receiver.
		/// </summary>
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		}

		/// <summary>
		/// Three borrowed handles are wrapped in parameter order and forwarded to the matching
		/// managed overload.
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IMatrix p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Filter p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2);
		}

		/// <summary>
		/// Its method ID differs from the other three drawBitmap IDs even though the Java name is
		/// the same, so each overload keeps its own cache field and a wrong signature string would
		/// bind to the wrong overload.
		/// </summary>
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, global::Org.Mapsforge.Core.Graphics.IMatrix p1, global::Org.Mapsforge.Core.Graphics.Filter p2)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_, __args);
		}

		/// <summary>
		/// Delegate for drawCircle: three ints and one Paint handle follow the environment and the
		/// receiver.
		/// </summary>
		static Delegate GetDrawCircle_IIILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_DrawCircle_IIILorg_mapsforge_core_graphics_Paint_);
			return cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Only the Paint is a handle and needs wrapping; the three ints arrive as plain values.
		/// </summary>
		static void n_DrawCircle_IIILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawCircle (p0, p1, p2, p3);
		}

		/// <summary>
		/// Signature (IIILorg/mapsforge/core/graphics/Paint;)V: three ints, then a Paint, packed
		/// into slots 0 to 3.
		/// </summary>
		public unsafe void DrawCircle (int p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.IPaint p3)
		{
			if (id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawCircle", "(IIILorg/mapsforge/core/graphics/Paint;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_, __args);
		}

		/// <summary>
		/// Delegate for drawLine, with four ints before the Paint handle.
		/// </summary>
		static Delegate GetDrawLine_IIIILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_DrawLine_IIIILorg_mapsforge_core_graphics_Paint_);
			return cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Wraps only the receiver and the Paint; the four ints are forwarded unchanged.
		/// </summary>
		static void n_DrawLine_IIIILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Five slots: the four ints in their given order, followed by the Paint. Swapping any two
		/// assignments would pass values to the wrong Java parameters without raising an error.
		/// </summary>
		public unsafe void DrawLine (int p0, int p1, int p2, int p3, global::Org.Mapsforge.Core.Graphics.IPaint p4)
		{
			if (id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawLine", "(IIIILorg/mapsforge/core/graphics/Paint;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_, __args);
		}

		/// <summary>
		/// Delegate for drawPath, which takes two object handles: the path and then the paint.
		/// </summary>
		static Delegate GetDrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_);
			return cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// The Path and the Paint are both wrapped as borrowed references before the managed
		/// DrawPath is called.
		/// </summary>
		static void n_DrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPath p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPath> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawPath (p0, p1);
		}

		/// <summary>
		/// Signature lists Path, then Paint. No conversion is needed beyond placing the two objects
		/// in JValues.
		/// </summary>
		public unsafe void DrawPath (global::Org.Mapsforge.Core.Graphics.IPath p0, global::Org.Mapsforge.Core.Graphics.IPaint p1)
		{
			if (id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawPath", "(Lorg/mapsforge/core/graphics/Path;Lorg/mapsforge/core/graphics/Paint;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_, __args);
		}

		/// <summary>
		/// Delegate for drawText. The string arrives as a raw handle like the other objects.
		/// </summary>
		static Delegate GetDrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_);
			return cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// The Java string is read into a managed string with DoNotTransfer, which leaves the Java
		/// reference with the caller. The Paint is wrapped as in the other callbacks.
		/// </summary>
		static void n_DrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3);
		}

		/// <summary>
		/// Strings need a step the other argument types do not: the managed text becomes a new Java
		/// string before the call.
		/// </summary>
		public unsafe void DrawText (string p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.IPaint p3)
		{
			if (id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Ljava/lang/String;IILorg/mapsforge/core/graphics/Paint;)V");
			// NewString creates a local reference that this method owns and has to release itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_, __args);
			// Freed once the call returns. Without this, each DrawText in a long loop would add
			// another local reference to the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for drawTextRotated: string handle, four ints and then the Paint handle.
		/// </summary>
		static Delegate GetDrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr>) n_DrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_);
			return cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Same string and Paint handling as n_DrawText; the four ints pass through in order.
		/// </summary>
		static void n_DrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.DrawTextRotated (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Six slots: the converted string, four ints in their given order, and the Paint, matching
		/// (Ljava/lang/String;IIIILorg/mapsforge/core/graphics/Paint;)V.
		/// </summary>
		public unsafe void DrawTextRotated (string p0, int p1, int p2, int p3, int p4, global::Org.Mapsforge.Core.Graphics.IPaint p5)
		{
			if (id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawTextRotated", "(Ljava/lang/String;IIIILorg/mapsforge/core/graphics/Paint;)V");
			// Local string reference owned by this call, released below after CallVoidMethod.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_, __args);
			// Releases the string reference for the same reason as in DrawText.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the int form of fillColor, with a single int after the receiver.
		/// </summary>
		static Delegate GetFillColor_IHandler ()
		{
			if (cb_fillColor_I == null)
				cb_fillColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FillColor_I);
			return cb_fillColor_I;
		}

		/// <summary>
		/// Only the receiver needs wrapping; the int is forwarded as it is.
		/// </summary>
		static void n_FillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FillColor (p0);
		}

		/// <summary>
		/// Signature (I)V picks the int overload. The Color overload below has a different
		/// signature and its own ID field, so the two never share a cached method ID.
		/// </summary>
		public unsafe void FillColor (int p0)
		{
			if (id_fillColor_I == IntPtr.Zero)
				id_fillColor_I = JNIEnv.GetMethodID (class_ref, "fillColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fillColor_I, __args);
		}

		/// <summary>
		/// Delegate for the Color form of fillColor, which takes one object handle.
		/// </summary>
		static Delegate GetFillColor_Lorg_mapsforge_core_graphics_Color_Handler ()
		{
			if (cb_fillColor_Lorg_mapsforge_core_graphics_Color_ == null)
				cb_fillColor_Lorg_mapsforge_core_graphics_Color_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillColor_Lorg_mapsforge_core_graphics_Color_);
			return cb_fillColor_Lorg_mapsforge_core_graphics_Color_;
		}

		/// <summary>
		/// The Color handle is wrapped as a borrowed reference and routed to the managed Color
		/// overload, not the int one.
		/// </summary>
		static void n_FillColor_Lorg_mapsforge_core_graphics_Color_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Color p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FillColor (p0);
		}

		/// <summary>
		/// The Color object goes into a single JValue slot, matching
		/// (Lorg/mapsforge/core/graphics/Color;)V.
		/// </summary>
		public unsafe void FillColor (global::Org.Mapsforge.Core.Graphics.Color p0)
		{
			if (id_fillColor_Lorg_mapsforge_core_graphics_Color_ == IntPtr.Zero)
				id_fillColor_Lorg_mapsforge_core_graphics_Color_ = JNIEnv.GetMethodID (class_ref, "fillColor", "(Lorg/mapsforge/core/graphics/Color;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fillColor_Lorg_mapsforge_core_graphics_Color_, __args);
		}

		/// <summary>
		/// Delegate for resetClip, which takes only the environment and the receiver.
		/// </summary>
		static Delegate GetResetClipHandler ()
		{
			if (cb_resetClip == null)
				cb_resetClip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetClip);
			return cb_resetClip;
		}

		/// <summary>
		/// Has no arguments beyond the receiver, so it only resolves the managed object and
		/// forwards the call.
		/// </summary>
		static void n_ResetClip (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetClip ();
		}

		/// <summary>
		/// Without parameters no JValue array is built, which is why this method alone is not
		/// unsafe; CallVoidMethod is used in its argument-less form.
		/// </summary>
		public void ResetClip ()
		{
			if (id_resetClip == IntPtr.Zero)
				id_resetClip = JNIEnv.GetMethodID (class_ref, "resetClip", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetClip);
		}

		/// <summary>
		/// Delegate for setClip, with four ints after the receiver.
		/// </summary>
		static Delegate GetSetClip_IIIIHandler ()
		{
			if (cb_setClip_IIII == null)
				cb_setClip_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetClip_IIII);
			return cb_setClip_IIII;
		}

		/// <summary>
		/// The four ints are forwarded unchanged to the managed SetClip.
		/// </summary>
		static void n_SetClip_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClip (p0, p1, p2, p3);
		}

		/// <summary>
		/// Signature (IIII)V: four ints placed in slots 0 to 3 in parameter order.
		/// </summary>
		public unsafe void SetClip (int p0, int p1, int p2, int p3)
		{
			if (id_setClip_IIII == IntPtr.Zero)
				id_setClip_IIII = JNIEnv.GetMethodID (class_ref, "setClip", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setClip_IIII, __args);
		}

		/// <summary>
		/// Delegate for setClipDifference, with the same shape as the setClip delegate.
		/// </summary>
		static Delegate GetSetClipDifference_IIIIHandler ()
		{
			if (cb_setClipDifference_IIII == null)
				cb_setClipDifference_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetClipDifference_IIII);
			return cb_setClipDifference_IIII;
		}

		/// <summary>
		/// Forwards the four ints unchanged to the managed SetClipDifference.
		/// </summary>
		static void n_SetClipDifference_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicContext __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClipDifference (p0, p1, p2, p3);
		}

		/// <summary>
		/// Uses the same (IIII)V signature as SetClip, so only the Java method name tells their IDs
		/// apart; a wrong name here would call the other clip method.
		/// </summary>
		public unsafe void SetClipDifference (int p0, int p1, int p2, int p3)
		{
			if (id_setClipDifference_IIII == IntPtr.Zero)
				id_setClipDifference_IIII = JNIEnv.GetMethodID (class_ref, "setClipDifference", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setClipDifference_IIII, __args);
		}
	}
}
