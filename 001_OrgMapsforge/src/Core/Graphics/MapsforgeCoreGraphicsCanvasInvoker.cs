/*
 * Bridges the mapsforge Java Canvas interface and managed code through JNI, in both directions.
 * Managed code holding a Java canvas calls it through ICanvasInvoker. Each member looks up a Java
 * method ID on the wrapped object's class the first time it runs, packs its arguments into a
 * JValue array, and calls the Java method on the wrapped handle. For the other direction,
 * JNINativeWrapper builds the cb_ delegates lazily around the static n_ methods. Those methods
 * fetch the managed ICanvas behind a Java reference and forward the call, with its arguments
 * converted to managed types. The constructor must validate the handle and take a global reference
 * to the object's class before any member runs, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;

namespace Org.Mapsforge.Core.Graphics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/interface[@name='Canvas']"
	[Register ("org/mapsforge/core/graphics/Canvas", DoNotGenerateAcw=true)]
	internal class ICanvasInvoker : global::Java.Lang.Object, global::Org.Mapsforge.Core.Graphics.ICanvas {
		/// <summary>
		/// Resolved when the type is initialized and used by Validate to test incoming handles
		/// against the Canvas interface; method IDs are not looked up on it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/Canvas");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, set in the
		/// constructor; every method ID below is looked up against it, and Dispose deletes it and
		/// sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handed to the Java.Lang.Object base as this wrapper's class; it is the instance's
		/// concrete class, not the Canvas interface, and reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, reports the invoker type itself to the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICanvasInvoker); }
		}

		/// <summary>
		/// Turns a raw JNI handle into an ICanvas through the runtime's object lookup instead of
		/// calling the constructor directly; transfer decides whether ownership of the handle
		/// passes to the returned wrapper.
		/// </summary>
		public static ICanvas GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICanvas> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts any class that implements the interface, so every Java
			// Canvas implementation passes; for anything else the message names the object's
			// actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.Canvas"));
			// Returning the handle unchanged lets Validate run inline in the constructor's base
			// call, so a wrong object is rejected before the base constructor receives the handle.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard keeps a second Dispose from deleting the global reference twice, and
			// zeroing it afterwards keeps the guard valid.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class disposes the object
			// handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, and the body then captures the object's
		/// class, which every member below depends on.
		/// </summary>
		public ICanvasInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request and reused by every later request; the same delegate-cache
		/// pattern repeats for each Java method below.
		/// </summary>
		static Delegate cb_getDimension;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that JNI invokes when Java calls getDimension on a managed ICanvas
		/// implementation, creating it on the first call.
		/// </summary>
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimension);
			return cb_getDimension;
		}

		/// <summary>
		/// Resolves the managed object behind the Java this reference without taking ownership,
		/// reads Dimension, and returns it to Java as a local reference made by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dimension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache: zero means not yet looked up, so each new invoker repeats
		/// the lookup once, on its first use.
		/// </summary>
		IntPtr id_getDimension;
		public global::Org.Mapsforge.Core.Model.Dimension Dimension {
			get {
				// The descriptor means no parameters and a Dimension result; the lookup fails if
				// name or descriptor do not match a method on class_ref.
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()Lorg/mapsforge/core/model/Dimension;");
				// CallObjectMethod yields a local reference, and TransferLocalRef hands it to the
				// returned Dimension wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDimension), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// An int needs no conversion, so the managed Height goes back to Java directly.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		IntPtr id_getHeight;
		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Width and Height are separate JNI calls, so reading both costs two crossings
				// into Java.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the managed implementation; no arguments or result cross
		/// the boundary.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		/// <summary>
		/// Calls destroy on the Java object; it does not dispose this invoker, and releasing
		/// class_ref is left to Dispose.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		static Delegate cb_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetBitmap_Lorg_mapsforge_core_graphics_Bitmap_Handler ()
		{
			if (cb_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_ == null)
				cb_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmap_Lorg_mapsforge_core_graphics_Bitmap_);
			return cb_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_;
		}

		/// <summary>
		/// The bitmap reference is wrapped with DoNotTransfer because the incoming reference
		/// belongs to the JNI caller for the duration of the call.
		/// </summary>
		static void n_SetBitmap_Lorg_mapsforge_core_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBitmap (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_;
		public unsafe void SetBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0)
		{
			if (id_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_ == IntPtr.Zero)
				id_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;)V");
			// A one-slot argument array on the stack; the JValue built from the managed wrapper
			// carries its Java handle, so the Java method receives the underlying Bitmap object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBitmap_Lorg_mapsforge_core_graphics_Bitmap_, __args);
		}

		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II;
#pragma warning disable 0169
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IIHandler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II;
		}

		/// <summary>
		/// The drawBitmap overloads share one Java name and differ only in their JNI descriptors,
		/// so each has its own callback, delegate and method ID field.
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II;
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, int p1, int p2)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;II)V");
			// Slots follow the Java parameter order (Bitmap, int, int): the bitmap first, then the
			// two ints by value.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_II, __args);
		}

		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_;
#pragma warning disable 0169
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_;
		}

		/// <summary>
		/// The Filter argument is wrapped as the managed Filter class rather than an interface,
		/// with the same non-owning lookup as the bitmap.
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Filter p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_;
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.Filter p3)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;IILorg/mapsforge/core/graphics/Filter;)V");
			// Four slots matching the descriptor, bitmap, two ints, filter; the array length has
			// to equal the Java parameter count, since JNI reads that many values from the
			// pointer.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_IILorg_mapsforge_core_graphics_Filter_, __args);
		}

		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_;
		}

		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IMatrix p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java descriptor that was called fixes which managed overload runs; here it is
			// the bitmap-and-matrix one.
			__this.DrawBitmap (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_;
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, global::Org.Mapsforge.Core.Graphics.IMatrix p1)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/core/graphics/Matrix;)V");
			// This variant passes no coordinates, just the bitmap and matrix handles, in that
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_, __args);
		}

		static Delegate cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
#pragma warning disable 0169
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_);
			return cb_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		}

		/// <summary>
		/// Three non-owning lookups convert bitmap, matrix and filter before forwarding to the
		/// three-argument managed overload.
		/// </summary>
		static void n_DrawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IMatrix p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Filter p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawBitmap (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		public unsafe void DrawBitmap (global::Org.Mapsforge.Core.Graphics.IBitmap p0, global::Org.Mapsforge.Core.Graphics.IMatrix p1, global::Org.Mapsforge.Core.Graphics.Filter p2)
		{
			if (id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V");
			// Three object slots in the order bitmap, matrix, filter, matching the descriptor
			// above.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawBitmap_Lorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_, __args);
		}

		static Delegate cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawCircle_IIILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_DrawCircle_IIILorg_mapsforge_core_graphics_Paint_);
			return cb_drawCircle_IIILorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// The three ints pass through unchanged; only the Paint reference needs wrapping.
		/// </summary>
		static void n_DrawCircle_IIILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawCircle (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_;
		public unsafe void DrawCircle (int p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.IPaint p3)
		{
			if (id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawCircle", "(IIILorg/mapsforge/core/graphics/Paint;)V");
			// The descriptor (IIILorg/mapsforge/core/graphics/Paint;)V puts the three ints in
			// slots 0 to 2 and the paint in slot 3, in the order the caller gave them.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawCircle_IIILorg_mapsforge_core_graphics_Paint_, __args);
		}

		static Delegate cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawLine_IIIILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_DrawLine_IIIILorg_mapsforge_core_graphics_Paint_);
			return cb_drawLine_IIIILorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Four ints and one Paint arrive from Java; only the paint is resolved to a managed
		/// object.
		/// </summary>
		static void n_DrawLine_IIIILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_;
		public unsafe void DrawLine (int p0, int p1, int p2, int p3, global::Org.Mapsforge.Core.Graphics.IPaint p4)
		{
			if (id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawLine", "(IIIILorg/mapsforge/core/graphics/Paint;)V");
			// Five slots: four ints, then the paint; since the four ints share one type, putting
			// them in the wrong slots would change the line drawn without any JNI error.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawLine_IIIILorg_mapsforge_core_graphics_Paint_, __args);
		}

		static Delegate cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_);
			return cb_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Both arguments are Java references, wrapped without ownership, path first, then paint.
		/// </summary>
		static void n_DrawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPath p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPath> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawPath (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_;
		public unsafe void DrawPath (global::Org.Mapsforge.Core.Graphics.IPath p0, global::Org.Mapsforge.Core.Graphics.IPaint p1)
		{
			if (id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawPath", "(Lorg/mapsforge/core/graphics/Path;Lorg/mapsforge/core/graphics/Paint;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawPath_Lorg_mapsforge_core_graphics_Path_Lorg_mapsforge_core_graphics_Paint_, __args);
		}

		static Delegate cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_);
			return cb_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_;
		}

		static void n_DrawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString turns the Java string into a managed string, and DoNotTransfer leaves the
			// incoming reference with the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_;
		public unsafe void DrawText (string p0, int p1, int p2, global::Org.Mapsforge.Core.Graphics.IPaint p3)
		{
			if (id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Ljava/lang/String;IILorg/mapsforge/core/graphics/Paint;)V");
			// A managed string has to become a Java string before it can go into a JValue;
			// NewString creates it as a local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawText_Ljava_lang_String_IILorg_mapsforge_core_graphics_Paint_, __args);
			// Frees the temporary Java string after the call returns, so repeated text drawing in
			// one JNI frame does not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetDrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ == null)
				cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr>) n_DrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_);
			return cb_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_;
		}

		static void n_DrawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string conversion as the drawText callback, followed by four ints passed
			// straight through.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.DrawTextRotated (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_;
		public unsafe void DrawTextRotated (string p0, int p1, int p2, int p3, int p4, global::Org.Mapsforge.Core.Graphics.IPaint p5)
		{
			if (id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "drawTextRotated", "(Ljava/lang/String;IIIILorg/mapsforge/core/graphics/Paint;)V");
			// Same string handling as DrawText: a local Java string is created here and deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Six slots: the string, four ints and the paint, in the order of the descriptor
			// above.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_drawTextRotated_Ljava_lang_String_IIIILorg_mapsforge_core_graphics_Paint_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_fillColor_I;
#pragma warning disable 0169
		static Delegate GetFillColor_IHandler ()
		{
			if (cb_fillColor_I == null)
				cb_fillColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FillColor_I);
			return cb_fillColor_I;
		}

		/// <summary>
		/// Callback for the int overload of fillColor; there are no reference arguments, so only
		/// the this reference is resolved.
		/// </summary>
		static void n_FillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FillColor (p0);
		}
#pragma warning restore 0169

		IntPtr id_fillColor_I;
		public unsafe void FillColor (int p0)
		{
			// Both FillColor overloads call a Java method named fillColor; the descriptor (I)V
			// selects the int version and the Color overload uses a Color descriptor, so each
			// keeps its own ID field.
			if (id_fillColor_I == IntPtr.Zero)
				id_fillColor_I = JNIEnv.GetMethodID (class_ref, "fillColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fillColor_I, __args);
		}

		static Delegate cb_fillColor_Lorg_mapsforge_core_graphics_Color_;
#pragma warning disable 0169
		static Delegate GetFillColor_Lorg_mapsforge_core_graphics_Color_Handler ()
		{
			if (cb_fillColor_Lorg_mapsforge_core_graphics_Color_ == null)
				cb_fillColor_Lorg_mapsforge_core_graphics_Color_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillColor_Lorg_mapsforge_core_graphics_Color_);
			return cb_fillColor_Lorg_mapsforge_core_graphics_Color_;
		}

		static void n_FillColor_Lorg_mapsforge_core_graphics_Color_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Color is wrapped as the managed Color class before the managed overload
			// is chosen by that argument type.
			global::Org.Mapsforge.Core.Graphics.Color p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FillColor (p0);
		}
#pragma warning restore 0169

		IntPtr id_fillColor_Lorg_mapsforge_core_graphics_Color_;
		public unsafe void FillColor (global::Org.Mapsforge.Core.Graphics.Color p0)
		{
			if (id_fillColor_Lorg_mapsforge_core_graphics_Color_ == IntPtr.Zero)
				id_fillColor_Lorg_mapsforge_core_graphics_Color_ = JNIEnv.GetMethodID (class_ref, "fillColor", "(Lorg/mapsforge/core/graphics/Color;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the handle of the managed Color wrapper; no conversion to an int happens
			// here.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fillColor_Lorg_mapsforge_core_graphics_Color_, __args);
		}

		static Delegate cb_resetClip;
#pragma warning disable 0169
		static Delegate GetResetClipHandler ()
		{
			if (cb_resetClip == null)
				cb_resetClip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetClip);
			return cb_resetClip;
		}

		static void n_ResetClip (IntPtr jnienv, IntPtr native__this)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetClip ();
		}
#pragma warning restore 0169

		IntPtr id_resetClip;
		/// <summary>
		/// resetClip takes no arguments, so no JValue array is built and the method needs no unsafe
		/// context.
		/// </summary>
		public void ResetClip ()
		{
			if (id_resetClip == IntPtr.Zero)
				id_resetClip = JNIEnv.GetMethodID (class_ref, "resetClip", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetClip);
		}

		static Delegate cb_setClip_IIII;
#pragma warning disable 0169
		static Delegate GetSetClip_IIIIHandler ()
		{
			if (cb_setClip_IIII == null)
				cb_setClip_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetClip_IIII);
			return cb_setClip_IIII;
		}

		/// <summary>
		/// The four ints from Java go to the managed SetClip in their original order.
		/// </summary>
		static void n_SetClip_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClip (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_setClip_IIII;
		public unsafe void SetClip (int p0, int p1, int p2, int p3)
		{
			if (id_setClip_IIII == IntPtr.Zero)
				id_setClip_IIII = JNIEnv.GetMethodID (class_ref, "setClip", "(IIII)V");
			// The four ints reach Java unchanged in slots 0 to 3; the managed side makes no range
			// or ordering checks.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setClip_IIII, __args);
		}

		static Delegate cb_setClipDifference_IIII;
#pragma warning disable 0169
		static Delegate GetSetClipDifference_IIIIHandler ()
		{
			if (cb_setClipDifference_IIII == null)
				cb_setClipDifference_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetClipDifference_IIII);
			return cb_setClipDifference_IIII;
		}

		/// <summary>
		/// Same shape as the setClip callback; only the managed method it forwards to differs.
		/// </summary>
		static void n_SetClipDifference_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			ICanvas __this = global::Java.Lang.Object.GetObject<ICanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClipDifference (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_setClipDifference_IIII;
		public unsafe void SetClipDifference (int p0, int p1, int p2, int p3)
		{
			// SetClipDifference uses the same (IIII)V descriptor as SetClip and differs only in
			// the Java method name it looks up.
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
