/*
 * Wraps three Java map data classes so C# can build them and read or write their public fields.
 * Each property looks up its JNI field ID on first use, keeps it in a static field, and then reads
 * or writes the Java object behind Handle directly. Object values written into fields cross as
 * short-lived local references that are released after the store. Each public constructor turns
 * managed lists and arrays into Java objects, creates the Java instance in two steps, and releases
 * the temporary references in a finally block. PoiWayBundle is built from lists of the
 * PointOfInterest and Way wrappers defined here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Map.Datastore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PointOfInterest']"
	[global::Android.Runtime.Register ("org/mapsforge/map/datastore/PointOfInterest", DoNotGenerateAcw=true)]
	public class PointOfInterest : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for layer. It is zero until the first get or set resolves it, and
		/// both accessors share it after that.
		/// </summary>
		static IntPtr layer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PointOfInterest']/field[@name='layer']"
		[global::Android.Runtime.Register ("layer")]
		public sbyte Layer {
			get {
				if (layer_jfieldId == IntPtr.Zero)
					layer_jfieldId = JNIEnv.GetFieldID (class_ref, "layer", "B");
				// The "B" descriptor is a Java byte, which is signed, hence sbyte. Values range
				// from -128 to 127, so a stored 0xFF reads back as -1.
				return JNIEnv.GetByteField (Handle, layer_jfieldId);
			}
			set {
				if (layer_jfieldId == IntPtr.Zero)
					layer_jfieldId = JNIEnv.GetFieldID (class_ref, "layer", "B");
				// A primitive value, so it is written straight into the field with no reference to
				// manage.
				JNIEnv.SetField (Handle, layer_jfieldId, value);
			}
		}

		static IntPtr position_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PointOfInterest']/field[@name='position']"
		[global::Android.Runtime.Register ("position")]
		public global::Org.Mapsforge.Core.Model.LatLong Position {
			get {
				if (position_jfieldId == IntPtr.Zero)
					position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "Lorg/mapsforge/core/model/LatLong;");
				// GetObjectField returns a new local reference. GetObject with TransferLocalRef
				// hands it to the returned wrapper, so it does not stay in this thread's local
				// reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, position_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (position_jfieldId == IntPtr.Zero)
					position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "Lorg/mapsforge/core/model/LatLong;");
				// ToLocalJniHandle makes a local reference to the Java object behind value. The
				// Java field holds its own reference once set, so the local one is needed only for
				// the call.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, position_jfieldId, local_value);
				} finally {
					// Runs even if SetField throws, so repeated writes don't pile up local
					// references, which JNI allows only in limited number.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for tags, which the Java side declares as a raw java.util.List.
		/// </summary>
		static IntPtr tags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PointOfInterest']/field[@name='tags']"
		[global::Android.Runtime.Register ("tags")]
		public global::System.Collections.IList Tags {
			get {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tags_jfieldId);
				// Returned as a non-generic IList, so callers get elements as objects and must
				// cast them. The constructor takes IList<Tag> instead.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/List;");
				// Turns the managed list into a Java list reference before storing it. The finally
				// block below releases that temporary reference.
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tags_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/datastore/PointOfInterest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointOfInterest); }
		}

		/// <summary>
		/// Binds a wrapper to an existing Java object, for example one returned through JNI. It is
		/// protected so subclasses can chain to it.
		/// </summary>
		protected PointOfInterest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the exact-type path, resolved once.
		/// </summary>
		static IntPtr id_ctor_BLjava_util_List_Lorg_mapsforge_core_model_LatLong_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PointOfInterest']/constructor[@name='PointOfInterest' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='java.util.List&lt;org.mapsforge.core.model.Tag&gt;'] and parameter[3][@type='org.mapsforge.core.model.LatLong']]"
		[global::Android.Runtime.Register (".ctor", "(BLjava/util/List;Lorg/mapsforge/core/model/LatLong;)V", "")]
		public unsafe PointOfInterest (sbyte p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.Tag> p1, global::Org.Mapsforge.Core.Model.LatLong p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor starts with no Java object. If a handle is already bound at
			// this point, a Java object already exists for this wrapper, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try block, so the finally below only runs once native_p1
			// exists. The Java constructor receives this Java list, not p1 itself.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs a Java object of its own registered Java type. So
				// creation goes through GetType() and the signature string instead of the cached
				// constructor ID of PointOfInterest.
				if (GetType () != typeof (PointOfInterest)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor. SetHandle binds it to this wrapper first, so a call back into
					// managed code from the Java constructor finds this wrapper.
					// FinishCreateInstance then runs the constructor with the same arguments.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(BLjava/util/List;Lorg/mapsforge/core/model/LatLong;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(BLjava/util/List;Lorg/mapsforge/core/model/LatLong;)V", __args);
					return;
				}

				// Exact type: the cached <init> ID of PointOfInterest is used.
				if (id_ctor_BLjava_util_List_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
					id_ctor_BLjava_util_List_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "<init>", "(BLjava/util/List;Lorg/mapsforge/core/model/LatLong;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_BLjava_util_List_Lorg_mapsforge_core_model_LatLong_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_BLjava_util_List_Lorg_mapsforge_core_model_LatLong_, __args);
			} finally {
				// Releases only the converted tag list. p0 is a primitive, and p2 went across as
				// the existing reference held by its own wrapper.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PoiWayBundle']"
	[global::Android.Runtime.Register ("org/mapsforge/map/datastore/PoiWayBundle", DoNotGenerateAcw=true)]
	public class PoiWayBundle : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/datastore/PoiWayBundle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PoiWayBundle); }
		}

		/// <summary>
		/// Wraps an existing Java bundle, for example one that JNI returns.
		/// </summary>
		protected PoiWayBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='PoiWayBundle']/constructor[@name='PoiWayBundle' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;org.mapsforge.map.datastore.PointOfInterest&gt;'] and parameter[2][@type='java.util.List&lt;org.mapsforge.map.datastore.Way&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe PoiWayBundle (global::System.Collections.Generic.IList<global::Org.Mapsforge.Map.Datastore.PointOfInterest> p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Map.Datastore.Way> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each list of wrappers becomes a Java list of their Java objects. Both conversions
			// run before the try block, so both references exist when finally deletes them.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Map.Datastore.PointOfInterest>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Map.Datastore.Way>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (PoiWayBundle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, __args);
			} finally {
				// Both temporary list references are released after creation, whether the Java
				// constructor finished or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='Way']"
	[global::Android.Runtime.Register ("org/mapsforge/map/datastore/Way", DoNotGenerateAcw=true)]
	public class Way : global::Java.Lang.Object {

		/// <summary>
		/// Cached field ID for labelPosition, a LatLong object field read and written like position
		/// in PointOfInterest.
		/// </summary>
		static IntPtr labelPosition_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='Way']/field[@name='labelPosition']"
		[global::Android.Runtime.Register ("labelPosition")]
		public global::Org.Mapsforge.Core.Model.LatLong LabelPosition {
			get {
				if (labelPosition_jfieldId == IntPtr.Zero)
					labelPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "labelPosition", "Lorg/mapsforge/core/model/LatLong;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, labelPosition_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (labelPosition_jfieldId == IntPtr.Zero)
					labelPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "labelPosition", "Lorg/mapsforge/core/model/LatLong;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, labelPosition_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for latLongs, a Java LatLong[][] whose outer array holds arrays of LatLong.
		/// </summary>
		static IntPtr latLongs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='Way']/field[@name='latLongs']"
		[global::Android.Runtime.Register ("latLongs")]
		public global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.LatLong[]> LatLongs {
			get {
				if (latLongs_jfieldId == IntPtr.Zero)
					latLongs_jfieldId = JNIEnv.GetFieldID (class_ref, "latLongs", "[[Lorg/mapsforge/core/model/LatLong;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, latLongs_jfieldId);
				// JavaArray<LatLong[]> exposes the outer Java array as IList<LatLong[]>, and each
				// element is one inner LatLong array.
				return global::Android.Runtime.JavaArray<global::Org.Mapsforge.Core.Model.LatLong[]>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (latLongs_jfieldId == IntPtr.Zero)
					latLongs_jfieldId = JNIEnv.GetFieldID (class_ref, "latLongs", "[[Lorg/mapsforge/core/model/LatLong;");
				// Turns the managed list of arrays into a Java two-dimensional array reference,
				// which is stored in the field and then released in finally.
				IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Mapsforge.Core.Model.LatLong[]>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, latLongs_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr layer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='Way']/field[@name='layer']"
		[global::Android.Runtime.Register ("layer")]
		public sbyte Layer {
			get {
				if (layer_jfieldId == IntPtr.Zero)
					layer_jfieldId = JNIEnv.GetFieldID (class_ref, "layer", "B");
				return JNIEnv.GetByteField (Handle, layer_jfieldId);
			}
			set {
				if (layer_jfieldId == IntPtr.Zero)
					layer_jfieldId = JNIEnv.GetFieldID (class_ref, "layer", "B");
				JNIEnv.SetField (Handle, layer_jfieldId, value);
			}
		}

		/// <summary>
		/// Raw java.util.List field, read back as a non-generic IList in the same way as
		/// PointOfInterest.Tags.
		/// </summary>
		static IntPtr tags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='Way']/field[@name='tags']"
		[global::Android.Runtime.Register ("tags")]
		public global::System.Collections.IList Tags {
			get {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tags_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/List;");
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tags_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/datastore/Way", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Way); }
		}

		protected Way (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for (byte, List, LatLong[][], LatLong), looked up only on the exact-type
		/// path.
		/// </summary>
		static IntPtr id_ctor_BLjava_util_List_arrayarrayLorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_LatLong_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='Way']/constructor[@name='Way' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='java.util.List&lt;org.mapsforge.core.model.Tag&gt;'] and parameter[3][@type='org.mapsforge.core.model.LatLong[][]'] and parameter[4][@type='org.mapsforge.core.model.LatLong']]"
		[global::Android.Runtime.Register (".ctor", "(BLjava/util/List;[[Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/LatLong;)V", "")]
		public unsafe Way (sbyte p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.Tag> p1, global::Org.Mapsforge.Core.Model.LatLong[][] p2, global::Org.Mapsforge.Core.Model.LatLong p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.ToLocalJniHandle (p1);
			// NewArray builds a new Java LatLong[][] from p2 for the constructor to receive.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// p3 goes across as the Java object behind its wrapper, with no conversion and
				// nothing to release.
				__args [3] = new JValue (p3);
				// The subclass path creates a Java object of the subclass's own type, with the
				// same two-step binding as in PointOfInterest.
				if (GetType () != typeof (Way)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(BLjava/util/List;[[Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/LatLong;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(BLjava/util/List;[[Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/LatLong;)V", __args);
					return;
				}

				if (id_ctor_BLjava_util_List_arrayarrayLorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
					id_ctor_BLjava_util_List_arrayarrayLorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "<init>", "(BLjava/util/List;[[Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/LatLong;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_BLjava_util_List_arrayarrayLorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_LatLong_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_BLjava_util_List_arrayarrayLorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_LatLong_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// The copy-back and the release run only when the caller passed an array.
				if (p2 != null) {
					// CopyArray writes the Java array's contents back into p2, so any element the
					// Java constructor replaced also shows up in the caller's managed array.
					JNIEnv.CopyArray (native_p2, p2);
					// The Java array reference is released only after the copy, because the copy
					// reads from it.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

	}
}
