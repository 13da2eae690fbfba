/*
 * Binds the Java AndroidTileBitmap, which implements ITileBitmap, to a managed peer. Every bound
 * member follows the same two-way pattern. The managed method or property caches a JNI method ID
 * and calls into Java. A static n_ callback, exposed through a lazily created delegate whose
 * Get...Handler name appears in the Register attribute, lets Java reach a managed override by
 * wrapping the incoming this-pointer and forwarding the call. The members cover size, destroyed
 * and expired state, the timestamp, compression to a stream, reference counting, scaling,
 * background colour and expiration.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Android.Graphics {

	[global::Android.Runtime.Register ("org/mapsforge/map/android/graphics/AndroidTileBitmap", DoNotGenerateAcw=true)]
	public class AndroidTileBitmap : global::Java.Lang.Object, global::Org.Mapsforge.Core.Graphics.ITileBitmap {
		/// <summary>
		/// Cache for the Java class handle; class_ref fills it on the first FindClass call and
		/// returns the same handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/android/graphics/AndroidTileBitmap", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this exact binding; each bound member compares
		/// GetType() with ThresholdType to choose a virtual or a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidTileBitmap); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected AndroidTileBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate Java invokes for getHeight on a managed subclass; it is built once on
		/// first request and reused.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java passes its own this-pointer; DoNotTransfer wraps it without taking the reference,
		/// because the caller still owns it for the length of the call.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				// The method ID is looked up once per process and stored in the static field; a
				// zero ID means no lookup has happened yet.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				// An exact AndroidTileBitmap gets a virtual call; a managed subclass gets a
				// nonvirtual call against ThresholdClass, so the Java getHeight runs instead of
				// dispatching back into an overriding managed Height and looping. That branch
				// looks the method ID up again on every call instead of using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for isDestroyed, built lazily so no delegate is created until the
		/// runtime asks for the handler.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDestroyed;
		}
#pragma warning restore 0169

		static IntPtr id_isDestroyed;
		/// <summary>
		/// Reports the Java object's destroyed state; the JNI signature ()Z maps the Java boolean
		/// to a C# bool.
		/// </summary>
		public virtual unsafe bool IsDestroyed {
			[Register ("isDestroyed", "()Z", "GetIsDestroyedHandler")]
			get {
				if (id_isDestroyed == IntPtr.Zero)
					id_isDestroyed = JNIEnv.GetMethodID (class_ref, "isDestroyed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDestroyed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDestroyed", "()Z"));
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		/// <summary>
		/// Same lookup-and-dispatch shape as Height, bound to getWidth with signature ()I, which
		/// returns a 32-bit int.
		/// </summary>
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}
		}

		static Delegate cb_isExpired;
#pragma warning disable 0169
		static Delegate GetIsExpiredHandler ()
		{
			if (cb_isExpired == null)
				cb_isExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpired);
			return cb_isExpired;
		}

		/// <summary>
		/// Lets Java read isExpired from a managed subclass by returning the managed IsExpired
		/// value.
		/// </summary>
		static bool n_IsExpired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpired;
		}
#pragma warning restore 0169

		static IntPtr id_isExpired;
		/// <summary>
		/// Implements ITileBitmap.IsExpired by asking the Java object; this peer keeps no
		/// expiration state of its own.
		/// </summary>
		public virtual unsafe bool IsExpired {
			[Register ("isExpired", "()Z", "GetIsExpiredHandler")]
			get {
				if (id_isExpired == IntPtr.Zero)
					id_isExpired = JNIEnv.GetMethodID (class_ref, "isExpired", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExpired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExpired", "()Z"));
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Returns the managed Timestamp to a Java caller; the long crosses JNI unchanged.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java setTimestamp call on a managed subclass arrives through this delegate and is
		/// forwarded to the managed Timestamp setter.
		/// </summary>
		static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		static void n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each cache their own method ID, because getTimestamp and
		/// setTimestamp are separate Java methods.
		/// </summary>
		static IntPtr id_getTimestamp;
		static IntPtr id_setTimestamp_J;
		/// <summary>
		/// Timestamp is a Java long (signature J), carried as a 64-bit C# long with no conversion.
		/// </summary>
		public virtual unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()J"));
			}
			[Register ("setTimestamp", "(J)V", "GetSetTimestamp_JHandler")]
			set {
				if (id_setTimestamp_J == IntPtr.Zero)
					id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)V");
				// The single argument travels in a one-slot JValue array on the stack; for
				// example, setting 1000 places the long 1000 in slot 0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTimestamp_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimestamp", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for compress callbacks, whose signature takes the environment and
		/// this-pointer handles plus the stream handle.
		/// </summary>
		static Delegate cb_compress_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetCompress_Ljava_io_OutputStream_Handler ()
		{
			if (cb_compress_Ljava_io_OutputStream_ == null)
				cb_compress_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Compress_Ljava_io_OutputStream_);
			return cb_compress_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// The incoming Java OutputStream is wrapped as a .NET Stream by OutputStreamInvoker before
		/// the managed Compress sees it.
		/// </summary>
		static void n_Compress_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Compress (p0);
		}
#pragma warning restore 0169

		static IntPtr id_compress_Ljava_io_OutputStream_;
		[Register ("compress", "(Ljava/io/OutputStream;)V", "GetCompress_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void Compress (global::System.IO.Stream p0)
		{
			if (id_compress_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_compress_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "compress", "(Ljava/io/OutputStream;)V");
			// Adapts the .NET Stream into a Java OutputStream local reference so the Java compress
			// method can write into it.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_compress_Ljava_io_OutputStream_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compress", "(Ljava/io/OutputStream;)V"), __args);
			// Releases the local reference made by ToLocalJniHandle once the call returns, so
			// repeated calls do not fill the JNI local reference table.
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

		/// <summary>
		/// A Java decrementRefCount call on a managed subclass lands here and is forwarded to the
		/// managed DecrementRefCount.
		/// </summary>
		static void n_DecrementRefCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecrementRefCount ();
		}
#pragma warning restore 0169

		static IntPtr id_decrementRefCount;
		/// <summary>
		/// Decrements the count kept by the Java object; the managed peer stores no count of its
		/// own.
		/// </summary>
		[Register ("decrementRefCount", "()V", "GetDecrementRefCountHandler")]
		public virtual unsafe void DecrementRefCount ()
		{
			if (id_decrementRefCount == IntPtr.Zero)
				id_decrementRefCount = JNIEnv.GetMethodID (class_ref, "decrementRefCount", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_decrementRefCount);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decrementRefCount", "()V"));
		}

		/// <summary>
		/// Delegate for incrementRefCount callbacks, created on first use; later calls of
		/// GetIncrementRefCountHandler return the same instance.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncrementRefCount ();
		}
#pragma warning restore 0169

		static IntPtr id_incrementRefCount;
		/// <summary>
		/// Increments the Java-side count; no copy is kept here, so the value lives only in the
		/// Java object.
		/// </summary>
		[Register ("incrementRefCount", "()V", "GetIncrementRefCountHandler")]
		public virtual unsafe void IncrementRefCount ()
		{
			if (id_incrementRefCount == IntPtr.Zero)
				id_incrementRefCount = JNIEnv.GetMethodID (class_ref, "incrementRefCount", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_incrementRefCount);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incrementRefCount", "()V"));
		}

		static Delegate cb_scaleTo_II;
#pragma warning disable 0169
		static Delegate GetScaleTo_IIHandler ()
		{
			if (cb_scaleTo_II == null)
				cb_scaleTo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScaleTo_II);
			return cb_scaleTo_II;
		}

		/// <summary>
		/// Both ints arrive as separate JNI arguments and are forwarded in the same order to the
		/// managed ScaleTo.
		/// </summary>
		static void n_ScaleTo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTo (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_scaleTo_II;
		/// <summary>
		/// Both ints go in order into a two-slot JValue array that matches signature (II)V;
		/// ScaleTo(256, 512) puts 256 in slot 0 and 512 in slot 1.
		/// </summary>
		[Register ("scaleTo", "(II)V", "GetScaleTo_IIHandler")]
		public virtual unsafe void ScaleTo (int p0, int p1)
		{
			if (id_scaleTo_II == IntPtr.Zero)
				id_scaleTo_II = JNIEnv.GetMethodID (class_ref, "scaleTo", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scaleTo_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTo", "(II)V"), __args);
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBackgroundColor_I;
		/// <summary>
		/// The colour travels as one Java int (signature I); how its channels are packed is decided
		/// by the Java method, not here.
		/// </summary>
		[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
		public virtual unsafe void SetBackgroundColor (int p0)
		{
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColor", "(I)V"), __args);
		}

		static Delegate cb_setExpiration_J;
#pragma warning disable 0169
		static Delegate GetSetExpiration_JHandler ()
		{
			if (cb_setExpiration_J == null)
				cb_setExpiration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetExpiration_J);
			return cb_setExpiration_J;
		}

		static void n_SetExpiration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Android.Graphics.AndroidTileBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetExpiration (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setExpiration_J;
		/// <summary>
		/// Implements ITileBitmap.SetExpiration and passes the value through unchanged as a Java
		/// long; for example, 5000 goes into slot 0 as 5000.
		/// </summary>
		[Register ("setExpiration", "(J)V", "GetSetExpiration_JHandler")]
		public virtual unsafe void SetExpiration (long p0)
		{
			if (id_setExpiration_J == IntPtr.Zero)
				id_setExpiration_J = JNIEnv.GetMethodID (class_ref, "setExpiration", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setExpiration_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExpiration", "(J)V"), __args);
		}

	}
}
