/*
 * Binds the Java class org.mapsforge.core.util.WorkingSetCache, a subclass of the LRUCache
 * binding, for C#; the JavaTypeParameters attribute records its Java type parameters K and V while
 * the C# class stays non-generic. The constructor creates the Java object through JNI, and
 * SetWorkingSet passes a managed collection to Java's setWorkingSet as a java.util.Set. Calls from
 * Java to setWorkingSet on a managed subclass come back through the handler and
 * n_SetWorkingSet_Ljava_util_Set_ to the virtual C# method.
 */
using System;
using Android.Runtime;
using System.Collections;
using JavaObject = Java.Lang.Object;
using JavaException = Java.Lang.Throwable;

namespace Org.Mapsforge.Core.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.util']/class[@name='WorkingSetCache']"
	[global::Android.Runtime.Register ("org/mapsforge/core/util/WorkingSetCache", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
	public class WorkingSetCache : global::Org.Mapsforge.Core.Util.LRUCache {
		// Filled by FindClass on the first class_ref read and reused afterwards.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/util/WorkingSetCache", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WorkingSetCache); }
		}

		// Activation constructor for wrapping an existing Java reference with the given ownership.
		protected WorkingSetCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.util']/class[@name='WorkingSetCache']/constructor[@name='WorkingSetCache' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe WorkingSetCache (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass gets its Java object from its own Java type via the (I)V
			// signature, so Java calls can reach its overrides.
			if (GetType () != typeof (WorkingSetCache)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// The handle is set before FinishCreateInstance runs the Java constructor, binding the
			// managed object first.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		// Delegate created once and reused; the Register attribute on SetWorkingSet names
		// GetSetWorkingSet_Ljava_util_Set_Handler as its source.
		static Delegate cb_setWorkingSet_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetWorkingSet_Ljava_util_Set_Handler ()
		{
			if (cb_setWorkingSet_Ljava_util_Set_ == null)
				cb_setWorkingSet_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWorkingSet_Ljava_util_Set_);
			return cb_setWorkingSet_Ljava_util_Set_;
		}

		static void n_SetWorkingSet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used for both references because the Java caller still owns them
			// for the duration of the callback.
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Util.WorkingSetCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a C# override of SetWorkingSet receives Java's call.
			__this.SetWorkingSet (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setWorkingSet_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.util']/class[@name='WorkingSetCache']/method[@name='setWorkingSet' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[global::Android.Runtime.Register ("setWorkingSet", "(Ljava/util/Set;)V", "GetSetWorkingSet_Ljava_util_Set_Handler")]
		public virtual unsafe void SetWorkingSet (global::System.Collections.ICollection p0)
		{
			if (id_setWorkingSet_Ljava_util_Set_ == IntPtr.Zero)
				id_setWorkingSet_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWorkingSet", "(Ljava/util/Set;)V");
			// Local Java Set built from p0, deleted in the finally block after the call.
			IntPtr native_p0 = JavaSet.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact WorkingSetCache makes a normal virtual call; a managed subclass calls
				// the Java implementation non-virtually, since a virtual call from a base call in
				// an override would route back into that override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setWorkingSet_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWorkingSet", "(Ljava/util/Set;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
