/*
 * Wraps the Java map Model class, which holds four sub-models in Java fields and implements the
 * Persistable interface through Init and Save. Each property reads or writes its Java field on
 * every access through a field ID cached once for all instances, so no copy of the value is kept
 * on the managed side. Init and Save call the Java methods, and for a managed subclass they call
 * Model's own Java implementation non-virtually. The static n_ callbacks, named in the Register
 * attributes, let Java calls to init and save reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Mapsforge.Map.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']"
	[global::Android.Runtime.Register ("org/mapsforge/map/model/Model", DoNotGenerateAcw=true)]
	public class Model : global::Java.Lang.Object, global::Org.Mapsforge.Map.Model.Common.IPersistable {
		/// <summary>
		/// Field ID shared by all instances and looked up on first get or set; zero means it has
		/// not been resolved yet.
		/// </summary>
		static IntPtr displayModel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/field[@name='displayModel']"
		[Register ("displayModel")]
		public Org.Mapsforge.Map.Model.DisplayModel DisplayModel {
			get {
				if (displayModel_jfieldId == IntPtr.Zero) {
					displayModel_jfieldId = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				}
				// GetObjectField returns a new local reference, and TransferLocalRef lets
				// GetObject take it over and free it; each read returns whatever the Java field
				// holds at that moment.
				return global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Model.DisplayModel> (JNIEnv.GetObjectField (Handle, displayModel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (displayModel_jfieldId == IntPtr.Zero) {
					displayModel_jfieldId = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				}
				// ToLocalJniHandle creates a local reference for the value. The finally deletes it
				// even if SetField throws, so repeated sets do not fill the local reference table.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, displayModel_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as displayModel, for the frame buffer field.
		/// </summary>
		static IntPtr frameBufferModel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/field[@name='frameBufferModel']"
		[Register ("frameBufferModel")]
		public Org.Mapsforge.Map.Model.FrameBufferModel FrameBufferModel {
			get {
				if (frameBufferModel_jfieldId == IntPtr.Zero) {
					frameBufferModel_jfieldId = JNIEnv.GetFieldID (class_ref, "frameBufferModel", "Lorg/mapsforge/map/model/FrameBufferModel;");
				}
				// Each read wraps the current Java field value; the local reference is handed over
				// and freed.
				return global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Model.FrameBufferModel> (JNIEnv.GetObjectField (Handle, frameBufferModel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (frameBufferModel_jfieldId == IntPtr.Zero) {
					frameBufferModel_jfieldId = JNIEnv.GetFieldID (class_ref, "frameBufferModel", "Lorg/mapsforge/map/model/FrameBufferModel;");
				}
				// The local reference made for the value is deleted in the finally whether or not
				// SetField succeeds.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, frameBufferModel_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for the view dimension field.
		/// </summary>
		static IntPtr mapViewDimension_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/field[@name='mapViewDimension']"
		[Register ("mapViewDimension")]
		public Org.Mapsforge.Map.Model.MapViewDimension MapViewDimension {
			get {
				if (mapViewDimension_jfieldId == IntPtr.Zero) {
					mapViewDimension_jfieldId = JNIEnv.GetFieldID (class_ref, "mapViewDimension", "Lorg/mapsforge/map/model/MapViewDimension;");
				}
				return global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Model.MapViewDimension> (JNIEnv.GetObjectField (Handle, mapViewDimension_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mapViewDimension_jfieldId == IntPtr.Zero) {
					mapViewDimension_jfieldId = JNIEnv.GetFieldID (class_ref, "mapViewDimension", "Lorg/mapsforge/map/model/MapViewDimension;");
				}
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mapViewDimension_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for the view position field.
		/// </summary>
		static IntPtr mapViewPosition_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/field[@name='mapViewPosition']"
		[Register ("mapViewPosition")]
		public Org.Mapsforge.Map.Model.MapViewPosition MapViewPosition {
			get {
				if (mapViewPosition_jfieldId == IntPtr.Zero) {
					mapViewPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mapViewPosition", "Lorg/mapsforge/map/model/MapViewPosition;");
				}
				return global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Model.MapViewPosition> (JNIEnv.GetObjectField (Handle, mapViewPosition_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mapViewPosition_jfieldId == IntPtr.Zero) {
					mapViewPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mapViewPosition", "Lorg/mapsforge/map/model/MapViewPosition;");
				}
				// As with the other setters, the temporary local reference is always deleted after
				// the write.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mapViewPosition_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']"
		internal static IntPtr class_ref {
			// FindClass stores the global class reference in java_class_handle on first use and
			// returns the cached one afterwards; unlike the invokers, this class reference is
			// static and shared by all instances.
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/Model", ref java_class_handle);
			}
		}

		/// <summary>
		/// Model's own Java class, also used below as the target of the non-virtual init and save
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Model); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the reference passed in is taken
		/// over.
		/// </summary>
		protected Model (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the no-argument Java constructor, cached across all instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/constructor[@name='Model' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Model () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set at this point, the Java object exists and no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java counterpart type, so that
				// Java calls to init or save reach its overrides; StartCreateInstance with the
				// managed type creates that object through its no-argument constructor.
				if (GetType () != typeof (Model)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact Model type: construct the Java Model class directly, looking up the
				// constructor ID only once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Init; the delegate is built once and
		/// cached.
		/// </summary>
		static Delegate GetInit_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler ()
		{
			if (cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ == null)
				cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_mapsforge_map_model_common_PreferencesFacade_);
			return cb_init_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		}

		/// <summary>
		/// Runs when Java calls init on an object whose managed peer is a Model subclass; the
		/// virtual Init call below then dispatches to the managed override.
		/// </summary>
		static void n_Init_Lorg_mapsforge_map_model_common_PreferencesFacade_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Model __this = global::Java.Lang.Object.GetObject<Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved once on Model's class and shared by all instances.
		/// </summary>
		static IntPtr id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.PreferencesFacade']]"
		[Register ("init", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V", "GetInit_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler")]
		public virtual unsafe void Init (global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0)
		{
			if (id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ == IntPtr.Zero)
				id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Example: a subclass overrides Init and calls base.Init. GetType() is the subclass,
			// not Model, so the non-virtual branch runs Java Model.init; a virtual call would
			// reach the subclass's Java counterpart, call back into n_Init and recurse into the
			// override. That branch looks up its method ID on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_init_Lorg_mapsforge_map_model_common_PreferencesFacade_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V"), __args);
		}

		static Delegate cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_;
#pragma warning disable 0169
		static Delegate GetSave_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler ()
		{
			if (cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ == null)
				cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Lorg_mapsforge_map_model_common_PreferencesFacade_);
			return cb_save_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		}

		/// <summary>
		/// Same path as the init callback: find the managed peer and facade, then call the virtual
		/// Save so an override runs.
		/// </summary>
		static void n_Save_Lorg_mapsforge_map_model_common_PreferencesFacade_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Model __this = global::Java.Lang.Object.GetObject<Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for save, resolved once on Model's class and shared by all instances.
		/// </summary>
		static IntPtr id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='Model']/method[@name='save' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.common.PreferencesFacade']]"
		[Register ("save", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V", "GetSave_Lorg_mapsforge_map_model_common_PreferencesFacade_Handler")]
		public virtual unsafe void Save (global::Org.Mapsforge.Map.Model.Common.IPreferencesFacade p0)
		{
			if (id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ == IntPtr.Zero)
				id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_ = JNIEnv.GetMethodID (class_ref, "save", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as Init: a virtual call only for an exact Model, a non-virtual
			// call to Model's Java save for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_save_Lorg_mapsforge_map_model_common_PreferencesFacade_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "(Lorg/mapsforge/map/model/common/PreferencesFacade;)V"), __args);
		}

	}
}
