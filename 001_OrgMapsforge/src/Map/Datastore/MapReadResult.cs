/*
 * Binds the Java MapReadResult class so managed code can read and write its isWater,
 * pointOfInterests and ways fields, call its two add overloads and create new instances. Field and
 * method IDs are resolved lazily against class_ref and kept in static fields. Each add overload is
 * wired both ways: the managed Add calls into Java, while a handler delegate and a static n_Add
 * callback let Java calls reach a managed override. ThresholdType and ThresholdClass let Add
 * choose between a virtual and a nonvirtual Java call.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Org.Mapsforge.Map.Datastore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']"
	[global::Android.Runtime.Register("org/mapsforge/map/datastore/MapReadResult", DoNotGenerateAcw=true)]
	public class MapReadResult : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']/field[@name='isWater']"
		[Register ("isWater")]
		public bool IsWater {
			// Reads the Java boolean field directly on Handle; the field ID is fetched once and
			// cached in isWater_jfieldId.
			get {
				if (isWater_jfieldId == IntPtr.Zero)
					isWater_jfieldId = JNIEnv.GetFieldID (class_ref, "isWater", "Z");
				return JNIEnv.GetBooleanField (Handle, isWater_jfieldId);
			}
			set {
				if (isWater_jfieldId == IntPtr.Zero)
					isWater_jfieldId = JNIEnv.GetFieldID (class_ref, "isWater", "Z");
				JNIEnv.SetField (Handle, isWater_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']/field[@name='pointOfInterests']"
		[Register ("pointOfInterests")]
		public global::System.Collections.IList PointOfInterests {
			get {
				if (pointOfInterests_jfieldId == IntPtr.Zero)
					pointOfInterests_jfieldId = JNIEnv.GetFieldID (class_ref, "pointOfInterests", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (Handle, pointOfInterests_jfieldId);
				// FromJniHandle wraps the field's Java list and, through TransferLocalRef, takes
				// over the local reference GetObjectField returned.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pointOfInterests_jfieldId == IntPtr.Zero)
					pointOfInterests_jfieldId = JNIEnv.GetFieldID (class_ref, "pointOfInterests", "Ljava/util/List;");
				// The managed list must become a local JNI reference to a Java list before it can
				// be stored in the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, pointOfInterests_jfieldId, native_value);
				} finally {
					// The Java field holds its own reference after SetField, so the local one is
					// deleted in finally, even when SetField throws, keeping the local reference
					// table from filling.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']/field[@name='ways']"
		[Register ("ways")]
		public global::System.Collections.IList Ways {
			get {
				if (ways_jfieldId == IntPtr.Zero)
					ways_jfieldId = JNIEnv.GetFieldID (class_ref, "ways", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (Handle, ways_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ways_jfieldId == IntPtr.Zero)
					ways_jfieldId = JNIEnv.GetFieldID (class_ref, "ways", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ways_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate given to the runtime so Java's add(MapReadResult, boolean) can reach a
		/// managed override; null until first requested, then reused.
		/// </summary>
		static Delegate cb_add_Lorg_mapsforge_map_datastore_MapReadResult_Z;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_mapsforge_map_datastore_MapReadResult_ZHandler ()
		{
			if (cb_add_Lorg_mapsforge_map_datastore_MapReadResult_Z == null)
				cb_add_Lorg_mapsforge_map_datastore_MapReadResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lorg_mapsforge_map_datastore_MapReadResult_Z);
			return cb_add_Lorg_mapsforge_map_datastore_MapReadResult_Z;
		}

		static void n_Add_Lorg_mapsforge_map_datastore_MapReadResult_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// DoNotTransfer is used because both references belong to the incoming JNI call, so
			// the wrappers must not release them.
			global::Org.Mapsforge.Map.Datastore.MapReadResult __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.MapReadResult p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Add, so a managed subclass override runs when Java invokes add.
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_add_Lorg_mapsforge_map_datastore_MapReadResult_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.datastore.MapReadResult'] and parameter[2][@type='boolean']]"
		[Register ("add", "(Lorg/mapsforge/map/datastore/MapReadResult;Z)V", "GetAdd_Lorg_mapsforge_map_datastore_MapReadResult_ZHandler")]
		public virtual unsafe void Add (global::Org.Mapsforge.Map.Datastore.MapReadResult p0, bool p1)
		{
			if (id_add_Lorg_mapsforge_map_datastore_MapReadResult_Z == IntPtr.Zero)
				id_add_Lorg_mapsforge_map_datastore_MapReadResult_Z = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/mapsforge/map/datastore/MapReadResult;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact MapReadResult needs only a plain virtual call. For a managed subclass, a
			// virtual call would dispatch to the subclass's Java override and back into managed
			// Add, so a base.Add from that override would loop. The nonvirtual call on
			// ThresholdClass runs MapReadResult's own Java add instead.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_add_Lorg_mapsforge_map_datastore_MapReadResult_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/mapsforge/map/datastore/MapReadResult;Z)V"), __args);
		}

		static Delegate cb_add_Lorg_mapsforge_map_datastore_PoiWayBundle_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_mapsforge_map_datastore_PoiWayBundle_Handler ()
		{
			if (cb_add_Lorg_mapsforge_map_datastore_PoiWayBundle_ == null)
				cb_add_Lorg_mapsforge_map_datastore_PoiWayBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lorg_mapsforge_map_datastore_PoiWayBundle_);
			return cb_add_Lorg_mapsforge_map_datastore_PoiWayBundle_;
		}

		/// <summary>
		/// Java-to-managed entry for add(PoiWayBundle); it wraps the callee and argument without
		/// taking ownership, then calls the virtual Add.
		/// </summary>
		static void n_Add_Lorg_mapsforge_map_datastore_PoiWayBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapReadResult __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PoiWayBundle p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PoiWayBundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		static IntPtr id_add_Lorg_mapsforge_map_datastore_PoiWayBundle_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.datastore.PoiWayBundle']]"
		[Register ("add", "(Lorg/mapsforge/map/datastore/PoiWayBundle;)V", "GetAdd_Lorg_mapsforge_map_datastore_PoiWayBundle_Handler")]
		public virtual unsafe void Add (global::Org.Mapsforge.Map.Datastore.PoiWayBundle p0)
		{
			if (id_add_Lorg_mapsforge_map_datastore_PoiWayBundle_ == IntPtr.Zero)
				id_add_Lorg_mapsforge_map_datastore_PoiWayBundle_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/mapsforge/map/datastore/PoiWayBundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual-or-nonvirtual choice as in the two-argument Add.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_add_Lorg_mapsforge_map_datastore_PoiWayBundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/mapsforge/map/datastore/PoiWayBundle;)V"), __args);
		}

		/// <summary>
		/// Wraps an existing Java MapReadResult reference instead of creating a new Java object.
		/// </summary>
		protected MapReadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapReadResult']/constructor[@name='MapReadResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapReadResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is created for an existing Java
			// instance, and no second Java object is made in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java class registered for that subclass type is
				// instantiated, so its Java overrides can call back into managed code.
				if (GetType () != typeof (MapReadResult)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object, and the Java constructor runs
					// here after SetHandle has attached the peer, so callbacks made during
					// construction find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact MapReadResult, the no-argument constructor ID is resolved once and
				// cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached class
				// reference afterwards.
				return JNIEnv.FindClass ("org/mapsforge/map/datastore/MapReadResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose add implementation the nonvirtual calls in Add target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapReadResult); }
		}

		/// <summary>
		/// Field IDs shared by all instances, each zero until its property is first read or
		/// written.
		/// </summary>
		static IntPtr isWater_jfieldId;
		static IntPtr pointOfInterests_jfieldId;
		static IntPtr ways_jfieldId;
	}
}
