/*
 * Exposes three Java interfaces from the map model package to C#, and wraps Java objects that
 * implement them in invoker classes. Each invoker checks in its constructor that the handle is an
 * instance of its interface. It also keeps a global reference to the object's own class and
 * resolves each Java method ID on first use before forwarding the arguments through JNI. The
 * static n_ methods run the other way: they map incoming JNI handles back to managed objects
 * without taking ownership, then call the managed interface method. Dispose releases the class
 * reference and zeroes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Mapsforge.Map.Model.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='ObservableInterface']"
	[Register ("org/mapsforge/map/model/common/ObservableInterface", "", "Org.Mapsforge.Map.Model.Common.IObservableInterfaceInvoker")]
	public partial interface IObservableInterface : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='ObservableInterface']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "")]
		void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='ObservableInterface']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.Observer']]"
		[Register ("removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V", "")]
		void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0);

	}

	/// <summary>
	/// Managed wrapper for a Java object that implements ObservableInterface; each interface call
	/// is forwarded to the Java method through JNI on the wrapped handle.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/model/common/ObservableInterface", DoNotGenerateAcw=true)]
	internal class IObservableInterfaceInvoker : global::Java.Lang.Object, IObservableInterface {
		/// <summary>
		/// Returns the managed object already bound to the handle, or wraps the handle in a new
		/// one; transfer decides whether the reference passed in is taken over or left with the
		/// caller.
		/// </summary>
		public static IObservableInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObservableInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a handle whose
		/// object does not implement the interface throws InvalidCastException naming its actual
		/// Java class and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.model.common.ObservableInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference made in the constructor and zeroes it, so a second
		/// Dispose does not delete it twice; the base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObservableInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the object's runtime class rather than the interface, so the method IDs below
			// are looked up on the concrete class. The local reference is promoted to a global one
			// because local references only last for the current native frame, and the local one
			// is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Interface class resolved once, when the type is initialized, and used only by Validate
		/// for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/model/common/ObservableInterface");
		/// <summary>
		/// Reports the wrapped object's concrete class as the class this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObservableInterfaceInvoker); }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's class; zero before construction
		/// finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in the static field,
		/// so every later request returns the same delegate.
		/// </summary>
		static Delegate GetAddObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		static void n_AddObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, so they are wrapped with DoNotTransfer and
			// are not freed here.
			IObservableInterface __this = global::Java.Lang.Object.GetObject<IObservableInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache kept per instance, because it is resolved on this instance's class_ref;
		/// zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_addObserver_Lorg_mapsforge_map_model_common_Observer_;
		public unsafe void AddObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_addObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_addObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			// One JValue slot on the stack for the single observer argument; stack memory lasts
			// until this method returns, which is after CallVoidMethod has completed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
		}

		/// <summary>
		/// Same lazy delegate cache as for addObserver, for the removeObserver callback.
		/// </summary>
		static Delegate cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lorg_mapsforge_map_model_common_Observer_Handler ()
		{
			if (cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == null)
				cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_);
			return cb_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		}

		/// <summary>
		/// Handles stay owned by the Java caller, exactly as in the addObserver callback.
		/// </summary>
		static void n_RemoveObserver_Lorg_mapsforge_map_model_common_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IObservableInterface __this = global::Java.Lang.Object.GetObject<IObservableInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IObserver p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate per-instance cache for the removeObserver method ID.
		/// </summary>
		IntPtr id_removeObserver_Lorg_mapsforge_map_model_common_Observer_;
		/// <summary>
		/// Same path as AddObserver, with the removeObserver method ID and a one-slot argument
		/// array.
		/// </summary>
		public unsafe void RemoveObserver (global::Org.Mapsforge.Map.Model.Common.IObserver p0)
		{
			if (id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ == IntPtr.Zero)
				id_removeObserver_Lorg_mapsforge_map_model_common_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/mapsforge/map/model/common/Observer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeObserver_Lorg_mapsforge_map_model_common_Observer_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='Observer']"
	[Register ("org/mapsforge/map/model/common/Observer", "", "Org.Mapsforge.Map.Model.Common.IObserverInvoker")]
	public partial interface IObserver : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='Observer']/method[@name='onChange' and count(parameter)=0]"
		[Register ("onChange", "()V", "GetOnChangeHandler:Org.Mapsforge.Map.Model.Common.IObserverInvoker, BindingLibraryMapsForge")]
		void OnChange ();

	}

	/// <summary>
	/// Wraps a Java Observer. The Register attribute on IObserver.OnChange names GetOnChangeHandler
	/// in this class, so this class also supplies the callback through which Java reaches a managed
	/// IObserver's OnChange.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/model/common/Observer", DoNotGenerateAcw=true)]
	internal class IObserverInvoker : global::Java.Lang.Object, IObserver {
		public static IObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObserver> (handle, transfer);
		}

		/// <summary>
		/// Same instance check as the other invokers, against the Observer interface class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.model.common.Observer"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference once and zeroes it before the base releases
		/// the handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the concrete class of the observer object, freeing the
		/// temporary local one.
		/// </summary>
		public IObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/model/common/Observer");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObserverInvoker); }
		}

		IntPtr class_ref;

		static Delegate cb_onChange;
		/// <summary>
		/// Connector named by the Register attribute on IObserver.OnChange; the delegate is created
		/// on first request and reused afterwards.
		/// </summary>
		static Delegate GetOnChangeHandler ()
		{
			if (cb_onChange == null)
				cb_onChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChange);
			return cb_onChange;
		}

		/// <summary>
		/// Finds the managed peer of the Java object and calls its OnChange, so a managed observer
		/// receives each notification sent from Java.
		/// </summary>
		static void n_OnChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.Common.IObserver __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChange ();
		}

		IntPtr id_onChange;
		public void OnChange ()
		{
			// onChange is resolved on the concrete class the first time it is called on this
			// instance.
			if (id_onChange == IntPtr.Zero)
				id_onChange = JNIEnv.GetMethodID (class_ref, "onChange", "()V");
			// onChange takes no arguments, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_onChange);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='Persistable']"
	[Register ("org/mapsforge/map/model/common/Persistable", "", "Org.Mapsforge.Map.Model.Common.IPersistableInvoker")]
	public partial interface IPersistable : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='Persistable']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.PreferencesFacade']]"
		[Register ("init", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V", "GetInit_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler:Org.Mapsforge.Map.Model.Common.IPersistableInvoker, BindingLibraryMapsForge")]
		void Init (global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model.common']/interface[@name='Persistable']/method[@name='save' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.PreferencesFacade']]"
		[Register ("save", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V", "GetSave_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler:Org.Mapsforge.Map.Model.Common.IPersistableInvoker, BindingLibraryMapsForge")]
		void Save (global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0);

	}

	/// <summary>
	/// Wraps a Java Persistable; Init and Save each forward one PreferencesFacade argument to the
	/// Java methods of the same name.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/model/common/Persistable", DoNotGenerateAcw=true)]
	internal class IPersistableInvoker : global::Java.Lang.Object, IPersistable {
		public static IPersistable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPersistable> (handle, transfer);
		}

		/// <summary>
		/// Same instance check as the other invokers, against the Persistable interface class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.model.common.Persistable"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference once and zeroes it before the base releases
		/// the handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the concrete class of the persistable object, freeing the
		/// temporary local one.
		/// </summary>
		public IPersistableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/model/common/Persistable");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPersistableInvoker); }
		}

		IntPtr class_ref;

		static Delegate cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on IPersistable.Init; the delegate is built
		/// once and cached.
		/// </summary>
		static Delegate GetInit_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler ()
		{
			if (cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ == null)
				cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_mapsforge_map_model_common_PreferencesFacade_);
			return cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		}

		/// <summary>
		/// The callback path of this invoker, so a managed Persistable can be restored from
		/// preferences when Java calls init.
		/// </summary>
		static void n_Init_Lorg_mapsforge_map_model_common_PreferencesFacade_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPersistable __this = global::Java.Lang.Object.GetObject<IPersistable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for init, resolved on the object's concrete class at first call.
		/// </summary>
		IntPtr id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		public unsafe void Init (global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0)
		{
			if (id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ == IntPtr.Zero)
				id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V");
			// One stack slot for the facade argument, passed as its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_, __args);
		}

		static Delegate cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on IPersistable.Save; built once and cached
		/// like the init connector.
		/// </summary>
		static Delegate GetSave_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler ()
		{
			if (cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ == null)
				cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Lorg_mapsforge_map_model_common_PreferencesFacade_);
			return cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		}

		/// <summary>
		/// Resolves the managed peer and the facade from handles the caller still owns, then calls
		/// the managed Save.
		/// </summary>
		static void n_Save_Lorg_mapsforge_map_model_common_PreferencesFacade_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPersistable __this = global::Java.Lang.Object.GetObject<IPersistable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0);
		}
#pragma warning restore 0169

		IntPtr id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		/// <summary>
		/// Mirrors Init: resolves the save method ID once per instance, then passes the facade in a
		/// one-slot argument array.
		/// </summary>
		public unsafe void Save (global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0)
		{
			if (id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ == IntPtr.Zero)
				id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNIEnv.GetMethodID (class_ref, "save", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_, __args);
		}

	}

}
