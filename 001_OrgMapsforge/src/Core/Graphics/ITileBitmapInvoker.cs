/*
 * Lets .NET code call a Java object that implements org.mapsforge.core.graphics.TileBitmap through
 * ITileBitmap, and gives Java static entry points that forward to a managed ITileBitmap. Outward
 * calls look up the JNI method ID on class_ref once, cache it in a per-instance id_ field, pack
 * the arguments into a stack-allocated JValue array and call the matching JNIEnv method on Handle.
 * Inward calls reach a static n_ function. Its Get*Handler method wraps it once into a delegate
 * cached in a static cb_ field, and the function finds the managed object for the Java reference
 * and calls the same member on it. The constructor creates class_ref, which every lookup needs,
 * and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.core.graphics']/interface[@name='TileBitmap']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/TileBitmap", DoNotGenerateAcw=true)]
	internal class ITileBitmapInvoker : global::Java.Lang.Object, global::Org.Mapsforge.Core.Graphics.ITileBitmap {

		/// <summary>
		/// Resolved once, on first use of the type, and read only by Validate for the instanceof
		/// check. Method IDs are looked up on class_ref, the object's concrete class, instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/TileBitmap");

		/// <summary>
		/// Global JNI reference to the concrete Java class of the wrapped object. It is created in
		/// the constructor and is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base Java.Lang.Object the concrete class of this instance rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITileBitmapInvoker); }
		}

		/// <summary>
		/// Maps a JNI handle to its managed ITileBitmap through Java.Lang.Object.GetObject. The
		/// transfer argument says whether the caller's reference is handed over, as with
		/// TransferLocalRef, or left alone, as with DoNotTransfer.
		/// </summary>
		public static Org.Mapsforge.Core.Graphics.ITileBitmap GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not a TileBitmap never
		/// gets wrapped. Such a handle throws InvalidCastException naming the object's real Java
		/// class; any other handle is returned unchanged so it can go straight to base.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.TileBitmap"));
			return handle;
		}

		/// <summary>
		/// Deletes the class_ref global reference before base disposal. Zeroing it afterwards means
		/// a second Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// It is promoted to a global reference for class_ref, and the local one is deleted at once
		/// so the local reference table does not fill.
		/// </summary>
		public ITileBitmapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Static, so one delegate serves all instances. It is built on first request without a
		/// lock, so concurrent first calls may each build one, and the last assignment stays.
		/// </summary>
		static Delegate cb_isExpired;
		static Delegate GetIsExpiredHandler ()
		{
			if (cb_isExpired == null)
				cb_isExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpired);
			return cb_isExpired;
		}

		/// <summary>
		/// Entry point for Java calls into a managed implementation. DoNotTransfer is used because
		/// native__this belongs to the JNI call and must not be released here.
		/// </summary>
		static bool n_IsExpired (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsExpired;
		}

		/// <summary>
		/// Zero until the first read. "()Z" is the JNI signature for a method that takes nothing
		/// and returns boolean.
		/// </summary>
		IntPtr id_isExpired;
		public bool IsExpired {
			get {
				if (id_isExpired == IntPtr.Zero)
					id_isExpired = JNIEnv.GetMethodID (class_ref, "isExpired", "()Z");
				// CallBooleanMethod dispatches virtually, so the override in the object's concrete
				// class runs.
				return JNIEnv.CallBooleanMethod  (Handle, id_isExpired);
			}
		}

		/// <summary>
		/// The getter and setter of Timestamp each have their own delegate cache and handler, since
		/// Java sees them as the separate methods getTimestamp and setTimestamp.
		/// </summary>
		static Delegate cb_getTimestamp;

		static Delegate cb_setTimestamp_J;

		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp;
		}

		/// <summary>
		/// p0 is the new timestamp passed by Java, assigned through the managed property setter.
		/// </summary>
		static void n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp = p0;
		}

		IntPtr id_getTimestamp;
		IntPtr id_setTimestamp_J;
		/// <summary>
		/// Maps to getTimestamp with signature "()J", which returns a long, and to setTimestamp
		/// with "(J)V", which takes a long and returns nothing. Each accessor caches its own method
		/// ID.
		/// </summary>
		public unsafe long Timestamp {
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getTimestamp);
			}
			set {
				if (id_setTimestamp_J == IntPtr.Zero)
					id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)V");
				// The argument array lives on the stack and is freed on return, so a primitive
				// argument leaves no JNI reference or heap memory to clean up.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTimestamp_J, __args);
			}
		}

		static Delegate cb_setExpiration_J;
		static Delegate GetSetExpiration_JHandler ()
		{
			if (cb_setExpiration_J == null)
				cb_setExpiration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetExpiration_J);
			return cb_setExpiration_J;
		}

		/// <summary>
		/// Expiration is set through a method with no matching getter. The only related read is
		/// IsExpired, whose result comes from the Java side.
		/// </summary>
		static void n_SetExpiration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetExpiration (p0);
		}

		IntPtr id_setExpiration_J;
		public unsafe void SetExpiration (long p0)
		{
			if (id_setExpiration_J == IntPtr.Zero)
				id_setExpiration_J = JNIEnv.GetMethodID (class_ref, "setExpiration", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setExpiration_J, __args);
		}

		/// <summary>
		/// Height and Width are read-only, and every read crosses into Java; only the method ID is
		/// cached.
		/// </summary>
		static Delegate cb_getHeight;
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
		}

		IntPtr id_getHeight;
		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getHeight);
			}
		}

		static Delegate cb_isDestroyed;
		static Delegate GetIsDestroyedHandler ()
		{
			if (cb_isDestroyed == null)
				cb_isDestroyed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDestroyed);
			return cb_isDestroyed;
		}

		static bool n_IsDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDestroyed;
		}

		IntPtr id_isDestroyed;
		public bool IsDestroyed {
			get {
				if (id_isDestroyed == IntPtr.Zero)
					id_isDestroyed = JNIEnv.GetMethodID (class_ref, "isDestroyed", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isDestroyed);
			}
		}

		static Delegate cb_getWidth;
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
		}

		IntPtr id_getWidth;
		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getWidth);
			}
		}

		static Delegate cb_compress_Ljava_io_OutputStream_;
		static Delegate GetCompress_Ljava_io_OutputStream_Handler ()
		{
			if (cb_compress_Ljava_io_OutputStream_ == null)
				cb_compress_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Compress_Ljava_io_OutputStream_);
			return cb_compress_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Wraps the Java OutputStream as a System.IO.Stream with OutputStreamInvoker without
		/// taking its reference, so the managed Compress writes through to the Java stream.
		/// </summary>
		static void n_Compress_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Graphics.ITileBitmap __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Compress (p0);
		}

		IntPtr id_compress_Ljava_io_OutputStream_;
		public unsafe void Compress (global::System.IO.Stream p0)
		{
			if (id_compress_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_compress_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "compress", "(Ljava/io/OutputStream;)V");
			// OutputStreamAdapter.ToLocalJniHandle gives Java a local reference that represents
			// the .NET stream. It is deleted right after the call, so Java cannot use it once
			// compress has returned.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_compress_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_decrementRefCount;
		static Delegate GetDecrementRefCountHandler ()
		{
			if (cb_decrementRefCount == null)
				cb_decrementRefCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecrementRefCount);
			return cb_decrementRefCount;
		}

		static void n_DecrementRefCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DecrementRefCount ();
		}

		IntPtr id_decrementRefCount;
		/// <summary>
		/// Only forwards to Java; any counting happens inside the Java object.
		/// </summary>
		public void DecrementRefCount ()
		{
			if (id_decrementRefCount == IntPtr.Zero)
				id_decrementRefCount = JNIEnv.GetMethodID (class_ref, "decrementRefCount", "()V");
			JNIEnv.CallVoidMethod (Handle, id_decrementRefCount);
		}

		static Delegate cb_incrementRefCount;
		static Delegate GetIncrementRefCountHandler ()
		{
			if (cb_incrementRefCount == null)
				cb_incrementRefCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementRefCount);
			return cb_incrementRefCount;
		}

		static void n_IncrementRefCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncrementRefCount ();
		}

		IntPtr id_incrementRefCount;
		/// <summary>
		/// Same forwarding as DecrementRefCount, using "()V": no arguments and no result.
		/// </summary>
		public void IncrementRefCount ()
		{
			if (id_incrementRefCount == IntPtr.Zero)
				id_incrementRefCount = JNIEnv.GetMethodID (class_ref, "incrementRefCount", "()V");
			JNIEnv.CallVoidMethod (Handle, id_incrementRefCount);
		}

		static Delegate cb_scaleTo_II;
		static Delegate GetScaleTo_IIHandler ()
		{
			if (cb_scaleTo_II == null)
				cb_scaleTo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScaleTo_II);
			return cb_scaleTo_II;
		}

		static void n_ScaleTo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaleTo (p0, p1);
		}

		IntPtr id_scaleTo_II;
		/// <summary>
		/// Arguments go in declaration order, p0 into slot 0 and p1 into slot 1, matching the two
		/// ints of "(II)V". For ScaleTo(256, 512), Java receives 256 first and 512 second.
		/// </summary>
		public unsafe void ScaleTo (int p0, int p1)
		{
			if (id_scaleTo_II == IntPtr.Zero)
				id_scaleTo_II = JNIEnv.GetMethodID (class_ref, "scaleTo", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_scaleTo_II, __args);
		}

		static Delegate cb_setBackgroundColor_I;
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetBackgroundColor (p0);
		}

		IntPtr id_setBackgroundColor_I;
		/// <summary>
		/// p0 reaches Java as the same int; no conversion from a managed color type happens here.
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
