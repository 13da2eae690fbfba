/*
 * Binds the generic Java LRUCache, declared with type parameters K and V, as a non-generic managed
 * peer whose only bound operation is Clear. A managed call reaches the Java method, and a Java
 * call on a managed subclass reaches the managed override through the registered handler.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Util {

	[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
	[global::Android.Runtime.Register ("org/mapsforge/core/util/LRUCache", DoNotGenerateAcw=true)]
	public class LRUCache : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/util/LRUCache", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LRUCache); }
		}

		protected LRUCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Util.LRUCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// An exact LRUCache calls clear virtually, while a managed subclass calls this Java
			// class's clear nonvirtually, because a virtual call would dispatch back into the
			// managed override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}
	}
}
