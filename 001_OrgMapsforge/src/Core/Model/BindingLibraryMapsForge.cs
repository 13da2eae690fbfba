/*
 * Exposes the Java class org.mapsforge.core.model.BoundingBox to C# through JNI. Each property or
 * method looks up a JNI field or method ID on first use, caches it in a static field, and then
 * reads, writes or invokes the matching member on the Java object that Handle refers to. The four
 * coordinate properties go straight to Java fields, so the managed side holds no copy of their
 * values. Calls into Java use a virtual call when the instance is exactly BoundingBox and a
 * nonvirtual call against ThresholdClass when it is a managed subclass. For each overridable
 * member, a static n_ callback and the Get...Handler factory named in its Register attribute let
 * Java call back into a managed override.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Org.Mapsforge.Core.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']"
	[global::Android.Runtime.Register ("org/mapsforge/core/model/BoundingBox", DoNotGenerateAcw=true)]
	public class BoundingBox : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// JNI field ID for maxLatitude. It stays zero until the first get or set resolves it, and
		/// the getter and setter share it, so the lookup happens once and is then reused.
		/// </summary>
		static IntPtr id_maxLatitude;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/field[@name='maxLatitude']"
		[Register ("maxLatitude")]
		public double MaxLatitude {
			// Each read goes to the Java field, so a value written from the Java side shows up at
			// once; only the field ID is cached here, never the value.
			get {
				// The ID is resolved lazily through class_ref, which itself finds the class on
				// first use; "D" is the JNI descriptor for a Java double.
				if (id_maxLatitude == IntPtr.Zero)
					id_maxLatitude = JNIEnv.GetFieldID (class_ref, "maxLatitude", "D");
				return JNIEnv.GetDoubleField (Handle, id_maxLatitude);
			}
			// Writes straight into the Java object's field; no range check on latitude happens on
			// this side.
			set {
				// Same lazy lookup as the getter, so whichever accessor runs first fills the
				// shared ID.
				if (id_maxLatitude == IntPtr.Zero)
					id_maxLatitude = JNIEnv.GetFieldID (class_ref, "maxLatitude", "D");
				// SetField picks its double overload from the type of value, which matches the "D"
				// descriptor used in the lookup.
				JNIEnv.SetField (Handle, id_maxLatitude, value);
			}
		}

		/// <summary>
		/// Cached field ID for maxLongitude, filled lazily by whichever accessor runs first, like
		/// id_maxLatitude.
		/// </summary>
		static IntPtr id_maxLongitude;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/field[@name='maxLongitude']"
		[Register ("maxLongitude")]
		public double MaxLongitude {
			get {
				if (id_maxLongitude == IntPtr.Zero)
					id_maxLongitude = JNIEnv.GetFieldID (class_ref, "maxLongitude", "D");
				// Returns the current Java field value; two reads can differ if Java code changes
				// the field in between.
				return JNIEnv.GetDoubleField (Handle, id_maxLongitude);
			}
			set {
				if (id_maxLongitude == IntPtr.Zero)
					id_maxLongitude = JNIEnv.GetFieldID (class_ref, "maxLongitude", "D");
				// Writes into the Java field; any later Java or managed read sees the new value.
				JNIEnv.SetField (Handle, id_maxLongitude, value);
			}
		}

		/// <summary>
		/// Cached field ID for minLatitude; it is resolved against class_ref with the same "D"
		/// descriptor as the other three coordinates.
		/// </summary>
		static IntPtr id_minLatitude;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/field[@name='minLatitude']"
		[Register ("minLatitude")]
		public double MinLatitude {
			get {
				if (id_minLatitude == IntPtr.Zero)
					id_minLatitude = JNIEnv.GetFieldID (class_ref, "minLatitude", "D");
				return JNIEnv.GetDoubleField (Handle, id_minLatitude);
			}
			set {
				if (id_minLatitude == IntPtr.Zero)
					id_minLatitude = JNIEnv.GetFieldID (class_ref, "minLatitude", "D");
				// Setting one bound does not touch the others, so nothing here keeps minLatitude
				// at or below maxLatitude.
				JNIEnv.SetField (Handle, id_minLatitude, value);
			}
		}

		/// <summary>
		/// Cached field ID for minLongitude, zero until first use.
		/// </summary>
		static IntPtr id_minLongitude;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/field[@name='minLongitude']"
		[Register ("minLongitude")]
		public double MinLongitude {
			get {
				if (id_minLongitude == IntPtr.Zero)
					id_minLongitude = JNIEnv.GetFieldID (class_ref, "minLongitude", "D");
				return JNIEnv.GetDoubleField (Handle, id_minLongitude);
			}
			set {
				if (id_minLongitude == IntPtr.Zero)
					id_minLongitude = JNIEnv.GetFieldID (class_ref, "minLongitude", "D");
				// Writes the Java field directly; the four coordinate setters are independent of
				// one another.
				JNIEnv.SetField (Handle, id_minLongitude, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass stores on its first call. Because it is
		/// passed by ref, later calls return the stored value instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and static call in this class goes through class_ref, so the
		/// class must resolve before any member is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/model/BoundingBox", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and the managed type at which calls
		/// stop being virtual; the members below compare GetType() with ThresholdType to pick a
		/// call style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// For a managed subclass, GetType() differs from this value, which sends calls down the
		/// nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BoundingBox); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this when it needs a managed
		/// object for a handle, and transfer says whether the wrapper takes over that JNI
		/// reference.
		/// </summary>
		protected BoundingBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a java.util.List; only the path for an
		/// exact BoundingBox uses it.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/constructor[@name='BoundingBox' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.mapsforge.core.model.LatLong&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe BoundingBox (global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.LatLong> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the Java peer already exists, for example when
			// Java created the object first and the runtime is building its managed side, so a
			// second Java object is not made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a JNI local reference to a Java list. This reference
			// is owned here and is released in the finally block on every path out of the
			// constructor.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.LatLong>.ToLocalJniHandle (p0);
			try {
				// The argument buffer lives on the stack for this call only; JValue carries the
				// list handle as a JNI object argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass has its own Java peer class, so the Java object must be
				// created from GetType() and not from BoundingBox, or Java would never reach the
				// subclass's overrides.
				if (GetType () != typeof (BoundingBox)) {
					// StartCreateInstance allocates the Java object and SetHandle takes over its
					// local reference, which binds this managed instance before the Java
					// constructor body runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance then runs the constructor that matches the signature
					// string, with the same list argument.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					// Leaving here skips the BoundingBox-only path, and the finally block still
					// frees native_p0.
					return;
				}
				// The constructor ID is looked up once under the JNI name "<init>" with the
				// descriptor "(Ljava/util/List;)V", a List parameter and a void return.
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				// Same two-step creation as the subclass path, but using the cached constructor ID
				// on class_ref.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				// Frees the local reference to the converted list on both return paths and when an
				// exception is thrown, so repeated constructions do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Constructor ID for the four-double overload; "(DDDD)V" means four Java doubles and a
		/// void return.
		/// </summary>
		static IntPtr id_ctor_DDDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/constructor[@name='BoundingBox' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register (".ctor", "(DDDD)V", "")]
		public unsafe BoundingBox (double p0, double p1, double p2, double p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the list constructor: an instance whose Java peer already exists keeps
			// it.
			if (Handle != IntPtr.Zero)
				return;

			// Four arguments are passed in declared order p0 to p3. They are all primitives, so
			// unlike the list constructor nothing has to be freed afterwards.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Subclass path, as in the list constructor, which creates the Java peer of GetType()
			// from the signature string.
			if (GetType () != typeof (BoundingBox)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(DDDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(DDDD)V", __args);
				return;
			}
			// Looked up once and reused by every later construction of an exact BoundingBox.
			if (id_ctor_DDDD == IntPtr.Zero)
				id_ctor_DDDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDDD)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DDDD, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that StartCreateInstance allocated and that
			// is already bound to this instance.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDDD, __args);
		}

		/// <summary>
		/// Cached delegate that Java invokes for getCenterPoint on the peer of a managed subclass;
		/// it is built on the first request and then reused.
		/// </summary>
		static Delegate cb_getCenterPoint;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in CenterPoint's Register attribute, so the runtime finds this
		/// method by name when it registers native methods for a subclass.
		/// </summary>
		static Delegate GetGetCenterPointHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCenterPoint so the runtime can register
			// it as a native method with its own exception handling around the managed call.
			if (cb_getCenterPoint == null)
				cb_getCenterPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenterPoint);
			return cb_getCenterPoint;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this arrive as raw handles, and the result has
		/// to go back as a JNI handle.
		/// </summary>
		static IntPtr n_GetCenterPoint (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this belongs to the Java caller; GetObject
			// returns the managed instance bound to that handle.
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the answer;
			// ToLocalJniHandle gives Java a fresh local reference to the LatLong.
			return JNIEnv.ToLocalJniHandle (__this.CenterPoint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCenterPoint, used only by the virtual branch of the getter.
		/// </summary>
		static IntPtr id_getCenterPoint;
		/// <summary>
		/// Returns whatever the Java getCenterPoint produces, wrapped as a LatLong; the center is
		/// computed on the Java side, not from the managed coordinate properties.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.LatLong CenterPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='getCenterPoint' and count(parameter)=0]"
			[Register ("getCenterPoint", "()Lorg/mapsforge/core/model/LatLong;", "GetGetCenterPointHandler")]
			get {
				if (id_getCenterPoint == IntPtr.Zero)
					id_getCenterPoint = JNIEnv.GetMethodID (class_ref, "getCenterPoint", "()Lorg/mapsforge/core/model/LatLong;");

				// An exact BoundingBox gets a plain virtual call. A subclass gets a nonvirtual
				// call against ThresholdClass that runs the Java BoundingBox code directly,
				// because a virtual call would reach the subclass's Java peer, which calls back
				// into the managed override, and an override that calls base would then loop. The
				// subclass branch looks up its method ID again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallObjectMethod (Handle, id_getCenterPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterPoint", "()Lorg/mapsforge/core/model/LatLong;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getLatitudeSpan. Its result is a primitive double, so no handle
		/// conversion is needed on the way back to Java.
		/// </summary>
		static Delegate cb_getLatitudeSpan;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in LatitudeSpan's Register attribute; it creates the delegate once and
		/// hands back the cached one afterwards.
		/// </summary>
		static Delegate GetGetLatitudeSpanHandler ()
		{
			if (cb_getLatitudeSpan == null)
				cb_getLatitudeSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitudeSpan);
			return cb_getLatitudeSpan;
		}

		/// <summary>
		/// A double crosses JNI by value, so the managed LatitudeSpan result is returned as it is.
		/// </summary>
		static double n_GetLatitudeSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LatitudeSpan;
		}
#pragma warning restore 0169

		static IntPtr id_getLatitudeSpan;
		/// <summary>
		/// The span comes from the Java getLatitudeSpan; nothing here subtracts MinLatitude from
		/// MaxLatitude.
		/// </summary>
		public virtual unsafe double LatitudeSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='getLatitudeSpan' and count(parameter)=0]"
			[Register ("getLatitudeSpan", "()D", "GetGetLatitudeSpanHandler")]
			get {
				if (id_getLatitudeSpan == IntPtr.Zero)
					id_getLatitudeSpan = JNIEnv.GetMethodID (class_ref, "getLatitudeSpan", "()D");

				// Same virtual or nonvirtual split as CenterPoint, using CallDoubleMethod because
				// the descriptor "()D" returns a double.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getLatitudeSpan);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatitudeSpan", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for getLongitudeSpan, cached like the other cb_ fields.
		/// </summary>
		static Delegate cb_getLongitudeSpan;
#pragma warning disable 0169
		static Delegate GetGetLongitudeSpanHandler ()
		{
			if (cb_getLongitudeSpan == null)
				cb_getLongitudeSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitudeSpan);
			return cb_getLongitudeSpan;
		}

		/// <summary>
		/// Lets Java reach a managed override of LongitudeSpan; the double result needs no
		/// conversion.
		/// </summary>
		static double n_GetLongitudeSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LongitudeSpan;
		}
#pragma warning restore 0169

		static IntPtr id_getLongitudeSpan;
		/// <summary>
		/// Reads the span from the Java getLongitudeSpan on every access; no value is cached on
		/// this side.
		/// </summary>
		public virtual unsafe double LongitudeSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='getLongitudeSpan' and count(parameter)=0]"
			[Register ("getLongitudeSpan", "()D", "GetGetLongitudeSpanHandler")]
			get {
				if (id_getLongitudeSpan == IntPtr.Zero)
					id_getLongitudeSpan = JNIEnv.GetMethodID (class_ref, "getLongitudeSpan", "()D");

				// The subclass branch resolves getLongitudeSpan on ThresholdClass each time, so an
				// override of this property never sees its own call recurse through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getLongitudeSpan);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLongitudeSpan", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for contains(double, double), kept separate from the LatLong
		/// overload's delegate because the two have different native signatures.
		/// </summary>
		static Delegate cb_contains_DD;
#pragma warning disable 0169
		static Delegate GetContains_DDHandler ()
		{
			if (cb_contains_DD == null)
				cb_contains_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, bool>) n_Contains_DD);
			return cb_contains_DD;
		}

		/// <summary>
		/// The two doubles arrive in the order p0, p1 and reach the managed Contains unchanged,
		/// with the bool result passed straight back.
		/// </summary>
		static bool n_Contains_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for contains with the descriptor "(DD)Z": two doubles in and a boolean out,
		/// which tells it apart from the LatLong overload.
		/// </summary>
		static IntPtr id_contains_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("contains", "(DD)Z", "GetContains_DDHandler")]
		public virtual unsafe bool Contains (double p0, double p1)
		{
			if (id_contains_DD == IntPtr.Zero)
				id_contains_DD = JNIEnv.GetMethodID (class_ref, "contains", "(DD)Z");
			// Two stack slots hold p0 and p1 in the order the Java method declares them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Exact instances call through the cached ID, while subclasses call the Java
			// BoundingBox implementation nonvirtually.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_contains_DD, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(DD)Z"), __args);
		}

		/// <summary>
		/// Callback delegate for the LatLong overload of contains.
		/// </summary>
		static Delegate cb_contains_Lorg_mapsforge_core_model_LatLong_;
#pragma warning disable 0169
		static Delegate GetContains_Lorg_mapsforge_core_model_LatLong_Handler ()
		{
			if (cb_contains_Lorg_mapsforge_core_model_LatLong_ == null)
				cb_contains_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Lorg_mapsforge_core_model_LatLong_);
			return cb_contains_Lorg_mapsforge_core_model_LatLong_;
		}

		static bool n_Contains_Lorg_mapsforge_core_model_LatLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LatLong argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller's frame.
			global::Org.Mapsforge.Core.Model.LatLong p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Lorg_mapsforge_core_model_LatLong_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong']]"
		[Register ("contains", "(Lorg/mapsforge/core/model/LatLong;)Z", "GetContains_Lorg_mapsforge_core_model_LatLong_Handler")]
		public virtual unsafe bool Contains (global::Org.Mapsforge.Core.Model.LatLong p0)
		{
			// Method ID for contains(LatLong), told apart from the double overload by its object
			// descriptor.
			if (id_contains_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
				id_contains_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lorg/mapsforge/core/model/LatLong;)Z");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the Java handle of p0, so the Java method receives the same LatLong
			// object rather than a copy.
			__args [0] = new JValue (p0);
			bool __rm;
			// Both branches store into __rm so that one return serves either call style.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_contains_Lorg_mapsforge_core_model_LatLong_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Lorg/mapsforge/core/model/LatLong;)Z"), __args);
			return __rm;
		}

		/// <summary>
		/// Callback delegate for extendBoundingBox, the only extend method here whose argument is
		/// another BoundingBox.
		/// </summary>
		static Delegate cb_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_;
#pragma warning disable 0169
		static Delegate GetExtendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_Handler ()
		{
			if (cb_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_ == null)
				cb_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_);
			return cb_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_;
		}

		static IntPtr n_ExtendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument box is wrapped with DoNotTransfer, so the Java caller keeps ownership
			// of its reference.
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is turned into a new local reference, which Java owns once the
			// callback returns.
			global::Org.Mapsforge.Core.Model.BoundingBox __ret = __this.ExtendBoundingBox (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extendBoundingBox, which takes a BoundingBox and returns a BoundingBox.
		/// </summary>
		static IntPtr id_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='extendBoundingBox' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.BoundingBox']]"
		[Register ("extendBoundingBox", "(Lorg/mapsforge/core/model/BoundingBox;)Lorg/mapsforge/core/model/BoundingBox;", "GetExtendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.BoundingBox ExtendBoundingBox (global::Org.Mapsforge.Core.Model.BoundingBox p0)
		{
			if (id_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_ == IntPtr.Zero)
				id_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "extendBoundingBox", "(Lorg/mapsforge/core/model/BoundingBox;)Lorg/mapsforge/core/model/BoundingBox;");
			JValue* __args = stackalloc JValue [1];
			// Passes p0's Java handle, so the Java method sees the caller's actual BoundingBox
			// object.
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Model.BoundingBox __ret;
			// The returned handle is a local reference that GetObject takes over through
			// TransferLocalRef, so no separate delete is needed. Whether the result is a new box
			// or this one is decided by the Java method.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendBoundingBox_Lorg_mapsforge_core_model_BoundingBox_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendBoundingBox", "(Lorg/mapsforge/core/model/BoundingBox;)Lorg/mapsforge/core/model/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for extendCoordinates(double, double).
		/// </summary>
		static Delegate cb_extendCoordinates_DD;
#pragma warning disable 0169
		static Delegate GetExtendCoordinates_DDHandler ()
		{
			if (cb_extendCoordinates_DD == null)
				cb_extendCoordinates_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ExtendCoordinates_DD);
			return cb_extendCoordinates_DD;
		}

		/// <summary>
		/// Both doubles are forwarded to the managed ExtendCoordinates, and its BoundingBox result
		/// is handed back to Java as a local reference.
		/// </summary>
		static IntPtr n_ExtendCoordinates_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox __ret = __this.ExtendCoordinates (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extendCoordinates(double, double), told apart from the LatLong overload by
		/// its "(DD)" parameter descriptor.
		/// </summary>
		static IntPtr id_extendCoordinates_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='extendCoordinates' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("extendCoordinates", "(DD)Lorg/mapsforge/core/model/BoundingBox;", "GetExtendCoordinates_DDHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.BoundingBox ExtendCoordinates (double p0, double p1)
		{
			if (id_extendCoordinates_DD == IntPtr.Zero)
				id_extendCoordinates_DD = JNIEnv.GetMethodID (class_ref, "extendCoordinates", "(DD)Lorg/mapsforge/core/model/BoundingBox;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same call split as the other methods; the result is wrapped with TransferLocalRef so
			// the managed wrapper owns the returned reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendCoordinates_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendCoordinates", "(DD)Lorg/mapsforge/core/model/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for extendCoordinates(LatLong).
		/// </summary>
		static Delegate cb_extendCoordinates_Lorg_mapsforge_core_model_LatLong_;
#pragma warning disable 0169
		static Delegate GetExtendCoordinates_Lorg_mapsforge_core_model_LatLong_Handler ()
		{
			if (cb_extendCoordinates_Lorg_mapsforge_core_model_LatLong_ == null)
				cb_extendCoordinates_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendCoordinates_Lorg_mapsforge_core_model_LatLong_);
			return cb_extendCoordinates_Lorg_mapsforge_core_model_LatLong_;
		}

		static IntPtr n_ExtendCoordinates_Lorg_mapsforge_core_model_LatLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming LatLong without taking ownership before calling the managed
			// overload.
			global::Org.Mapsforge.Core.Model.LatLong p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox __ret = __this.ExtendCoordinates (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the LatLong overload of extendCoordinates.
		/// </summary>
		static IntPtr id_extendCoordinates_Lorg_mapsforge_core_model_LatLong_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='extendCoordinates' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong']]"
		[Register ("extendCoordinates", "(Lorg/mapsforge/core/model/LatLong;)Lorg/mapsforge/core/model/BoundingBox;", "GetExtendCoordinates_Lorg_mapsforge_core_model_LatLong_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.BoundingBox ExtendCoordinates (global::Org.Mapsforge.Core.Model.LatLong p0)
		{
			if (id_extendCoordinates_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
				id_extendCoordinates_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "extendCoordinates", "(Lorg/mapsforge/core/model/LatLong;)Lorg/mapsforge/core/model/BoundingBox;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Model.BoundingBox __ret;
			// Stores the wrapped result in __ret for both call styles and returns it after the
			// branch.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendCoordinates_Lorg_mapsforge_core_model_LatLong_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendCoordinates", "(Lorg/mapsforge/core/model/LatLong;)Lorg/mapsforge/core/model/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for extendDegrees(double, double).
		/// </summary>
		static Delegate cb_extendDegrees_DD;
#pragma warning disable 0169
		static Delegate GetExtendDegrees_DDHandler ()
		{
			if (cb_extendDegrees_DD == null)
				cb_extendDegrees_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ExtendDegrees_DD);
			return cb_extendDegrees_DD;
		}

		/// <summary>
		/// Forwards p0 and p1 in order to the managed ExtendDegrees and converts its result to a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_ExtendDegrees_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox __ret = __this.ExtendDegrees (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extendDegrees; it has the same "(DD)" parameters as the extendCoordinates
		/// overload but is a separate Java method.
		/// </summary>
		static IntPtr id_extendDegrees_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='extendDegrees' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("extendDegrees", "(DD)Lorg/mapsforge/core/model/BoundingBox;", "GetExtendDegrees_DDHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.BoundingBox ExtendDegrees (double p0, double p1)
		{
			if (id_extendDegrees_DD == IntPtr.Zero)
				id_extendDegrees_DD = JNIEnv.GetMethodID (class_ref, "extendDegrees", "(DD)Lorg/mapsforge/core/model/BoundingBox;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// How p0 and p1 change the box is decided by the Java extendDegrees; this wrapper only
			// passes them through.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendDegrees_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendDegrees", "(DD)Lorg/mapsforge/core/model/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for extendMeters, whose single parameter is a Java int.
		/// </summary>
		static Delegate cb_extendMeters_I;
#pragma warning disable 0169
		static Delegate GetExtendMeters_IHandler ()
		{
			if (cb_extendMeters_I == null)
				cb_extendMeters_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ExtendMeters_I);
			return cb_extendMeters_I;
		}

		/// <summary>
		/// The int arrives as a 32-bit value and reaches the managed ExtendMeters unchanged.
		/// </summary>
		static IntPtr n_ExtendMeters_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox __ret = __this.ExtendMeters (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extendMeters with the descriptor "(I)", one Java int in and a BoundingBox
		/// out.
		/// </summary>
		static IntPtr id_extendMeters_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='extendMeters' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("extendMeters", "(I)Lorg/mapsforge/core/model/BoundingBox;", "GetExtendMeters_IHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.BoundingBox ExtendMeters (int p0)
		{
			if (id_extendMeters_I == IntPtr.Zero)
				id_extendMeters_I = JNIEnv.GetMethodID (class_ref, "extendMeters", "(I)Lorg/mapsforge/core/model/BoundingBox;");
			// A single stack slot carries the int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendMeters_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendMeters", "(I)Lorg/mapsforge/core/model/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for the static fromString. It is fetched with GetStaticMethodID because the
		/// Java method belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/model/BoundingBox;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.BoundingBox FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lorg/mapsforge/core/model/BoundingBox;");
			// NewString creates a Java string local reference from p0; the finally block frees it
			// after the call, even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The parsed box comes back as a local reference that the wrapper takes over; the
				// format it accepts and any parse errors belong to the Java fromString.
				global::Org.Mapsforge.Core.Model.BoundingBox __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getPositionRelativeToTile, which maps a Tile to a Rectangle.
		/// </summary>
		static Delegate cb_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetGetPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_);
			return cb_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_;
		}

		static IntPtr n_GetPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Tile argument is wrapped without taking ownership of the caller's reference.
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Rectangle from the managed override is returned to Java as a fresh local
			// reference.
			global::Org.Mapsforge.Core.Model.Rectangle __ret = __this.GetPositionRelativeToTile (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPositionRelativeToTile, which takes a Tile and returns a Rectangle.
		/// </summary>
		static IntPtr id_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='getPositionRelativeToTile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getPositionRelativeToTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Rectangle;", "GetGetPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.Rectangle GetPositionRelativeToTile (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getPositionRelativeToTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Rectangle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Core.Model.Rectangle __ret;
			// The Rectangle is produced by the Java method and wrapped here with TransferLocalRef;
			// the managed side does no coordinate math.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Rectangle> (JNIEnv.CallObjectMethod  (Handle, id_getPositionRelativeToTile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Rectangle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionRelativeToTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Rectangle;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for intersects(BoundingBox).
		/// </summary>
		static Delegate cb_intersects_Lorg_mapsforge_core_model_BoundingBox_;
#pragma warning disable 0169
		static Delegate GetIntersects_Lorg_mapsforge_core_model_BoundingBox_Handler ()
		{
			if (cb_intersects_Lorg_mapsforge_core_model_BoundingBox_ == null)
				cb_intersects_Lorg_mapsforge_core_model_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Intersects_Lorg_mapsforge_core_model_BoundingBox_);
			return cb_intersects_Lorg_mapsforge_core_model_BoundingBox_;
		}

		static bool n_Intersects_Lorg_mapsforge_core_model_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed Intersects goes straight back to Java with no conversion.
			bool __ret = __this.Intersects (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for intersects, which takes another BoundingBox and returns a boolean.
		/// </summary>
		static IntPtr id_intersects_Lorg_mapsforge_core_model_BoundingBox_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='intersects' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.BoundingBox']]"
		[Register ("intersects", "(Lorg/mapsforge/core/model/BoundingBox;)Z", "GetIntersects_Lorg_mapsforge_core_model_BoundingBox_Handler")]
		public virtual unsafe bool Intersects (global::Org.Mapsforge.Core.Model.BoundingBox p0)
		{
			if (id_intersects_Lorg_mapsforge_core_model_BoundingBox_ == IntPtr.Zero)
				id_intersects_Lorg_mapsforge_core_model_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "intersects", "(Lorg/mapsforge/core/model/BoundingBox;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm;
			// The subclass branch calls the Java intersects on ThresholdClass nonvirtually, so a
			// managed override that calls base does not loop back into itself.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_intersects_Lorg_mapsforge_core_model_BoundingBox_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intersects", "(Lorg/mapsforge/core/model/BoundingBox;)Z"), __args);
			return __rm;
		}

		/// <summary>
		/// Callback delegate for intersectsArea, whose parameter is a two-level LatLong array.
		/// </summary>
		static Delegate cb_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_;
#pragma warning disable 0169
		static Delegate GetIntersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_Handler ()
		{
			if (cb_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_ == null)
				cb_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IntersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_);
			return cb_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_;
		}

		static bool n_IntersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java LatLong[][] into a new managed jagged array, using
			// LatLong[] as the element type to build each row.
			global::Org.Mapsforge.Core.Model.LatLong[][] p0 = (global::Org.Mapsforge.Core.Model.LatLong[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Mapsforge.Core.Model.LatLong[]));
			bool __ret = __this.IntersectsArea (p0);
			// After the managed call, the rows are copied back into the Java array so slot changes
			// made by the override reach the Java caller; a null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for intersectsArea; the descriptor "[[" marks a two-dimensional array of
		/// LatLong.
		/// </summary>
		static IntPtr id_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='BoundingBox']/method[@name='intersectsArea' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong[][]']]"
		[Register ("intersectsArea", "([[Lorg/mapsforge/core/model/LatLong;)Z", "GetIntersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_Handler")]
		public virtual unsafe bool IntersectsArea (global::Org.Mapsforge.Core.Model.LatLong[][] p0)
		{
			if (id_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
				id_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "intersectsArea", "([[Lorg/mapsforge/core/model/LatLong;)Z");
			// NewArray builds a separate Java LatLong[][] from p0, so the Java method works on its
			// own array and not on the managed one.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __rm;
				// Both call styles store into __rm, so the finally block runs before the result is
				// returned.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_intersectsArea_arrayarrayLorg_mapsforge_core_model_LatLong_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intersectsArea", "([[Lorg/mapsforge/core/model/LatLong;)Z"), __args);
				return __rm;
			} finally {
				// Only for a non-null p0 are the Java array's contents copied back into p0, so
				// element replacements made by the Java method appear in the caller's array, and
				// then the local reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
