/*
 * Wraps a Java Observable so C# can add and remove observers, and lets Java calls on a C# subclass
 * reach its overrides. Outgoing calls cache a JNI method ID and pass the observer in a one-element
 * argument array. They call Java virtually for the exact type, or nonvirtually on ThresholdClass
 * for a subclass. Incoming calls arrive at the static n_ methods, whose delegates are built once
 * by the handler getters that the Register attributes name.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Model.Common {

	[global::Android.Runtime.Register ("org/mapsforge/map/model/common/Observable", DoNotGenerateAcw=true)]
	public class Observable : global::Java.Lang.Object, global::Org.Mapsforge.Map.Model.Common.IObservableInterface {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/common/Observable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Observable); }
		}

		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keeps the callback delegate in a static so it is built once and stays reachable while
		/// Java may call through it.
		/// </summary>
		static Delegate cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the calling Java frame for the length of the callback, so
			// the wrappers are obtained with DoNotTransfer and free nothing.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a C# subclass's override handles the Java call.
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		[Register ("addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			// The argument array is stack-allocated because it only has to live for the
			// synchronous JNI call below.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the observer's Java handle into the call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
		}

		/// <summary>
		/// Removal mirrors addition but has its own delegate and method ID caches, so the two never
		/// share a slot.
		/// </summary>
		static Delegate cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		[Register ("removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler")]
		public virtual unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V"), __args);
		}

	}
}
