/*
 * Exposes the Java Bitmap type to C# through JNI. The IBitmap interface ties each member to a Java
 * method by name and JNI descriptor. IBitmapInvoker wraps an existing Java object handle so that
 * managed calls reach Java. Every invoker member follows one pattern: look up the method ID the
 * first time and cache it in an instance field, then make a JNIEnv.Call* on Handle. In the other
 * direction, each static Get...Handler builds and caches a delegate to an n_ method, which turns
 * the raw Java this pointer back into an IBitmap and calls the matching managed member.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/Bitmap", "", "Org.Mapsforge.Core.Graphics.IBitmapInvoker")]
	public partial interface IBitmap : IJavaObject {
		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")] get;
		}

		/// <summary>
		/// The descriptor ()Z is a JNI boolean, so IsDestroyed reads a Java boolean result.
		/// </summary>
		bool IsDestroyed {
			[Register ("isDestroyed", "()Z", "GetIsDestroyedHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")] get;
		}

		/// <summary>
		/// The Java side takes an OutputStream and the managed side takes a System.IO.Stream; the
		/// invoker converts between them on each call.
		/// </summary>
		[Register ("compress", "(Ljava/io/OutputStream;)V", "GetCompress_Ljava_io_OutputStream_Handler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")]
		void Compress (global::System.IO.Stream p0);

		/// <summary>
		/// DecrementRefCount and IncrementRefCount only forward to the Java methods; the invoker
		/// keeps no count of its own.
		/// </summary>
		[Register ("decrementRefCount", "()V", "GetDecrementRefCountHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")]
		void DecrementRefCount ();

		[Register ("incrementRefCount", "()V", "GetIncrementRefCountHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")]
		void IncrementRefCount ();

		/// <summary>
		/// The two ints are passed to Java in declaration order, matching the (II)V descriptor.
		/// </summary>
		[Register ("scaleTo", "(II)V", "GetScaleTo_IIHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")]
		void ScaleTo (int p0, int p1);

		[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler:Org.Mapsforge.Core.Graphics.IBitmapInvoker, BindingLibraryMapsForge")]
		void SetBackgroundColor (int p0);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, so it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Bitmap", DoNotGenerateAcw=true)]
	internal class IBitmapInvoker : global::Java.Lang.Object, IBitmap {
		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate; per-object
		/// method lookups go through class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/Bitmap");

		/// <summary>
		/// These overrides report the Java class (taken from this instance's global class
		/// reference) and the managed type that the Java.Lang.Object base works with.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBitmapInvoker); }
		}

		/// <summary>
		/// Holds a global reference to the runtime class of the wrapped object; it is set in the
		/// constructor, released in Dispose, and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle; transfer tells the runtime whether ownership of
		/// the caller's reference passes to the wrapper.
		/// </summary>
		public static IBitmap GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBitmap> (handle, transfer);
		}

		/// <summary>
		/// Called as the base-constructor argument, so a handle that is not an instance of the Java
		/// Bitmap type throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.Bitmap"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal; zeroing the field makes a
		/// second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The body asks for the object's class as a local reference and promotes it to a global
		/// one so it outlives the current JNI frame. It then frees the local reference so repeated
		/// construction does not fill the local reference table.
		/// </summary>
		public IBitmapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on IBitmap.Height; Java calls to
		/// getHeight on a managed implementation reach managed code through the delegate returned
		/// here.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Wraps native__this with DoNotTransfer, so the Java caller keeps ownership of its
		/// reference, then reads Height from the managed object.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read; after that, the method ID looked up on class_ref is reused,
		/// so only the first Height call pays for GetMethodID.
		/// </summary>
		IntPtr id_getHeight;
		public unsafe int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static Delegate cb_isDestroyed;
#pragma warning disable 0169
		static Delegate GetIsDestroyedHandler ()
		{
			if (cb_isDestroyed == null)
				cb_isDestroyed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDestroyed);
			return cb_isDestroyed;
		}

		static bool n_IsDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDestroyed;
		}
#pragma warning restore 0169

		IntPtr id_isDestroyed;
		public unsafe bool IsDestroyed {
			get {
				if (id_isDestroyed == IntPtr.Zero)
					id_isDestroyed = JNIEnv.GetMethodID (class_ref, "isDestroyed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDestroyed);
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
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		public unsafe int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static Delegate cb_compress_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetCompress_Ljava_io_OutputStream_Handler ()
		{
			if (cb_compress_Ljava_io_OutputStream_ == null)
				cb_compress_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Compress_Ljava_io_OutputStream_);
			return cb_compress_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Both the target and the stream are wrapped without taking ownership of the references
		/// Java passed in.
		/// </summary>
		static void n_Compress_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Compress (p0);
		}
#pragma warning restore 0169

		IntPtr id_compress_Ljava_io_OutputStream_;
		public unsafe void Compress (global::System.IO.Stream p0)
		{
			if (id_compress_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_compress_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "compress", "(Ljava/io/OutputStream;)V");
			// Turns the managed Stream into a local JNI reference to a Java OutputStream. The
			// reference is deleted right after the call, so repeated Compress calls do not pile up
			// local references.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			// The one-element argument array lives on the stack and is only needed for the
			// duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_compress_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_decrementRefCount;
#pragma warning disable 0169
		static Delegate GetDecrementRefCountHandler ()
		{
			if (cb_decrementRefCount == null)
				cb_decrementRefCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecrementRefCount);
			return cb_decrementRefCount;
		}

		static void n_DecrementRefCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecrementRefCount ();
		}
#pragma warning restore 0169

		IntPtr id_decrementRefCount;
		public unsafe void DecrementRefCount ()
		{
			if (id_decrementRefCount == IntPtr.Zero)
				id_decrementRefCount = JNIEnv.GetMethodID (class_ref, "decrementRefCount", "()V");
			JNIEnv.CallVoidMethod (Handle, id_decrementRefCount);
		}

		static Delegate cb_incrementRefCount;
#pragma warning disable 0169
		static Delegate GetIncrementRefCountHandler ()
		{
			if (cb_incrementRefCount == null)
				cb_incrementRefCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementRefCount);
			return cb_incrementRefCount;
		}

		static void n_IncrementRefCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncrementRefCount ();
		}
#pragma warning restore 0169

		IntPtr id_incrementRefCount;
		public unsafe void IncrementRefCount ()
		{
			if (id_incrementRefCount == IntPtr.Zero)
				id_incrementRefCount = JNIEnv.GetMethodID (class_ref, "incrementRefCount", "()V");
			JNIEnv.CallVoidMethod (Handle, id_incrementRefCount);
		}

		static Delegate cb_scaleTo_II;
#pragma warning disable 0169
		static Delegate GetScaleTo_IIHandler ()
		{
			if (cb_scaleTo_II == null)
				cb_scaleTo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScaleTo_II);
			return cb_scaleTo_II;
		}

		static void n_ScaleTo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTo (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_scaleTo_II;
		public unsafe void ScaleTo (int p0, int p1)
		{
			if (id_scaleTo_II == IntPtr.Zero)
				id_scaleTo_II = JNIEnv.GetMethodID (class_ref, "scaleTo", "(II)V");
			// p0 fills slot 0 and p1 fills slot 1; swapping them would swap the two ints as Java
			// sees them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_scaleTo_II, __args);
		}

		static Delegate cb_setBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBackgroundColor_I;
		/// <summary>
		/// The color travels as a single JNI int argument, per the (I)V descriptor.
		/// </summary>
		public unsafe void SetBackgroundColor (int p0)
		{
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setBackgroundColor_I, __args);
		}

	}

}
