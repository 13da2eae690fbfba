/*
 * Exposes a Java PolylineContainer object to .NET code through JNI. Through it, callers can
 * construct one and read its tiles, layer, tags, closed-way flag and its coordinates, either
 * absolute or relative to the origin. Each constructor creates the Java instance and binds its
 * handle to this wrapper. Each getter looks up its JNI method ID on first use, caches it in a
 * static field, and then calls into Java. Each member also has a static delegate and an n_
 * callback, named in its Register attribute, through which Java can reach a .NET override of that
 * member. All shared state is static and filled lazily: the class handle, method IDs and
 * delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Mapsforge.Map.Layer.Renderer {
	
	/// <summary>
	/// Binds this type to the Java class of that name. DoNotGenerateAcw=true tells the build that
	/// no Java wrapper class should be produced for this type, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/PolylineContainer", DoNotGenerateAcw=true)]
	public class PolylineContainer : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Renderer.IShapeContainer {
		/// <summary>
		/// Holds the resolved Java class reference, filled in by FindClass on the first access to
		/// class_ref. It is new because it hides the base class's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the field by ref, so the class lookup is done once and every later
		/// access returns the cached reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/PolylineContainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare GetType() with ThresholdType. They use this class when a managed
		/// subclass must call the Java implementation nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PolylineContainer); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. transfer decides
		/// whether this wrapper takes over ownership of that reference.
		/// </summary>
		protected PolylineContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the constructor's method ID. It stays IntPtr.Zero until the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_datastore_Way_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		[Register (".ctor", "(Lorg/mapsforge/map/datastore/Way;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V", "")]
		public unsafe PolylineContainer (global::Org.Mapsforge.Map.Datastore.Way p0, global::Org.Mapsforge.Core.Model.Tile p1, global::Org.Mapsforge.Core.Model.Tile p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the managed object is being created for an existing
			// Java instance. Creating a second Java object here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments are packed on the stack in the order of the JNI signature (Way,
			// Tile, Tile), and that order must match it exactly.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs a Java object of its own Java class, so creation goes by
			// GetType() and the signature string rather than by the cached ID. StartCreateInstance
			// allocates the object and SetHandle binds it before FinishCreateInstance runs the
			// Java constructor. Any callbacks made during construction can then find this managed
			// object.
			if (GetType () != typeof (PolylineContainer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/datastore/Way;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/datastore/Way;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V", __args);
				return;
			}

			// Looked up against class_ref, so this ID is only valid for the exact Java class,
			// which is why the subclass path above does not use it.
			if (id_ctor_Lorg_mapsforge_map_datastore_Way_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_datastore_Way_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/datastore/Way;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)V");
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// StartCreateInstance. The caller must not delete that reference afterwards.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_datastore_Way_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_datastore_Way_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args);
		}

		static IntPtr id_ctor_arrayLorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Ljava_util_List_;
		[Register (".ctor", "([Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V", "")]
		public unsafe PolylineContainer (global::Org.Mapsforge.Core.Model.Point[] p0, global::Org.Mapsforge.Core.Model.Tile p1, global::Org.Mapsforge.Core.Model.Tile p2, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.Tag> p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both the point array and the tag list are turned into new local Java references.
			// These must be released in the finally block, or local references leak on every
			// construction.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.ToLocalJniHandle (p3);
			// The finally runs on every path, including the early return in the subclass branch
			// and any exception thrown by the Java constructor.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () != typeof (PolylineContainer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_arrayLorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_arrayLorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Ljava_util_List_, __args);
			} finally {
				// The Java array is copied back into p0 so that any element changes made on the
				// Java side during construction show up in the caller's array. Only after that
				// copy is its local reference deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// native_p3 is released unconditionally, unlike native_p0, which is only handled
				// when p0 is not null.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Caches the callback delegate so it is created once and stays referenced for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_getCenterAbsolute;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CenterAbsolute. The runtime calls it to get the
		/// delegate it registers as the native implementation of getCenterAbsolute.
		/// </summary>
		static Delegate GetGetCenterAbsoluteHandler ()
		{
			if (cb_getCenterAbsolute == null)
				cb_getCenterAbsolute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenterAbsolute);
			return cb_getCenterAbsolute;
		}

		/// <summary>
		/// Entry point when Java calls getCenterAbsolute on an object whose managed type overrides
		/// CenterAbsolute. DoNotTransfer is used because the this reference belongs to the Java
		/// caller. The resulting Point is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCenterAbsolute (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CenterAbsolute);
		}
#pragma warning restore 0169

		static IntPtr id_getCenterAbsolute;
		/// <summary>
		/// Returns the Point from the Java getCenterAbsolute.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.Point CenterAbsolute {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getCenterAbsolute' and count(parameter)=0]"
			[Register ("getCenterAbsolute", "()Lorg/mapsforge/core/model/Point;", "GetGetCenterAbsoluteHandler")]
			get {
				if (id_getCenterAbsolute == IntPtr.Zero)
					id_getCenterAbsolute = JNIEnv.GetMethodID (class_ref, "getCenterAbsolute", "()Lorg/mapsforge/core/model/Point;");
				// When this object's runtime type is exactly PolylineContainer, a normal virtual
				// call is made. For a managed subclass, a nonvirtual call against ThresholdClass
				// runs the Java base implementation. A virtual call there could dispatch back into
				// the subclass's override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getCenterAbsolute), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCenterAbsolute", "()Lorg/mapsforge/core/model/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isClosedWay callback, created at most once by
		/// GetIsClosedWayHandler.
		/// </summary>
		static Delegate cb_isClosedWay;
#pragma warning disable 0169
		static Delegate GetIsClosedWayHandler ()
		{
			if (cb_isClosedWay == null)
				cb_isClosedWay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosedWay);
			return cb_isClosedWay;
		}

		/// <summary>
		/// Java boolean results need no handle conversion, so the managed value is returned as is.
		/// </summary>
		static bool n_IsClosedWay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosedWay;
		}
#pragma warning restore 0169

		static IntPtr id_isClosedWay;
		/// <summary>
		/// Reads the Java isClosedWay result directly as a bool, with the same virtual or
		/// nonvirtual dispatch as CenterAbsolute.
		/// </summary>
		public virtual unsafe bool IsClosedWay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='isClosedWay' and count(parameter)=0]"
			[Register ("isClosedWay", "()Z", "GetIsClosedWayHandler")]
			get {
				if (id_isClosedWay == IntPtr.Zero)
					id_isClosedWay = JNIEnv.GetMethodID (class_ref, "isClosedWay", "()Z");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_isClosedWay);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isClosedWay", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getLayer callback.
		/// </summary>
		static Delegate cb_getLayer;
#pragma warning disable 0169
		static Delegate GetGetLayerHandler ()
		{
			if (cb_getLayer == null)
				cb_getLayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetLayer);
			return cb_getLayer;
		}

		/// <summary>
		/// Returns the layer as a signed byte, matching the Java byte type with its range of -128
		/// to 127.
		/// </summary>
		static sbyte n_GetLayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Layer;
		}
#pragma warning restore 0169

		static IntPtr id_getLayer;
		/// <summary>
		/// The Java signature ()B maps to sbyte, so a layer value of 200 cannot appear here; values
		/// are limited to -128 through 127.
		/// </summary>
		public virtual unsafe sbyte Layer {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getLayer' and count(parameter)=0]"
			[Register ("getLayer", "()B", "GetGetLayerHandler")]
			get {
				if (id_getLayer == IntPtr.Zero)
					id_getLayer = JNIEnv.GetMethodID (class_ref, "getLayer", "()B");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallByteMethod  (Handle, id_getLayer);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getLayer", "()B"));
			}
		}

		/// <summary>
		/// Delegate cache for the getLowerRight callback.
		/// </summary>
		static Delegate cb_getLowerRight;
#pragma warning disable 0169
		static Delegate GetGetLowerRightHandler ()
		{
			if (cb_getLowerRight == null)
				cb_getLowerRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerRight);
			return cb_getLowerRight;
		}

		/// <summary>
		/// Converts the managed Tile into a local JNI reference, which Java then owns once the call
		/// returns.
		/// </summary>
		static IntPtr n_GetLowerRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LowerRight);
		}
#pragma warning restore 0169

		static IntPtr id_getLowerRight;
		/// <summary>
		/// Wraps the Tile returned by the Java getLowerRight. TransferLocalRef hands the returned
		/// local reference to the wrapper.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.Tile LowerRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getLowerRight' and count(parameter)=0]"
			[Register ("getLowerRight", "()Lorg/mapsforge/core/model/Tile;", "GetGetLowerRightHandler")]
			get {
				if (id_getLowerRight == IntPtr.Zero)
					id_getLowerRight = JNIEnv.GetMethodID (class_ref, "getLowerRight", "()Lorg/mapsforge/core/model/Tile;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getLowerRight), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getLowerRight", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getTags callback.
		/// </summary>
		static Delegate cb_getTags;
#pragma warning disable 0169
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
			return cb_getTags;
		}

		/// <summary>
		/// The managed tag list is converted into a Java list handle, because Java callers expect a
		/// java.util.List.
		/// </summary>
		static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.ToLocalJniHandle (__this.Tags);
		}
#pragma warning restore 0169

		static IntPtr id_getTags;
		/// <summary>
		/// Returns the Java list through a JavaList wrapper. Reads go through JNI to the Java list
		/// rather than to a managed copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.Tag> Tags {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getTags' and count(parameter)=0]"
			[Register ("getTags", "()Ljava/util/List;", "GetGetTagsHandler")]
			get {
				if (id_getTags == IntPtr.Zero)
					id_getTags = JNIEnv.GetMethodID (class_ref, "getTags", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getTags), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTags", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getUpperLeft callback.
		/// </summary>
		static Delegate cb_getUpperLeft;
#pragma warning disable 0169
		static Delegate GetGetUpperLeftHandler ()
		{
			if (cb_getUpperLeft == null)
				cb_getUpperLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperLeft);
			return cb_getUpperLeft;
		}

		/// <summary>
		/// Same conversion as n_GetLowerRight: the managed Tile becomes a new local reference
		/// handed back to Java.
		/// </summary>
		static IntPtr n_GetUpperLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UpperLeft);
		}
#pragma warning restore 0169

		static IntPtr id_getUpperLeft;
		/// <summary>
		/// Wraps the Tile returned by the Java getUpperLeft, dispatched in the same way as the
		/// other getters.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.Tile UpperLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getUpperLeft' and count(parameter)=0]"
			[Register ("getUpperLeft", "()Lorg/mapsforge/core/model/Tile;", "GetGetUpperLeftHandler")]
			get {
				if (id_getUpperLeft == IntPtr.Zero)
					id_getUpperLeft = JNIEnv.GetMethodID (class_ref, "getUpperLeft", "()Lorg/mapsforge/core/model/Tile;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getUpperLeft), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getUpperLeft", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getCoordinatesAbsolute callback.
		/// </summary>
		static Delegate cb_getCoordinatesAbsolute;
#pragma warning disable 0169
		static Delegate GetGetCoordinatesAbsoluteHandler ()
		{
			if (cb_getCoordinatesAbsolute == null)
				cb_getCoordinatesAbsolute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinatesAbsolute);
			return cb_getCoordinatesAbsolute;
		}

		/// <summary>
		/// NewArray turns the jagged Point[][] into a Java array of Point arrays. Each inner
		/// managed array becomes one Java Point[].
		/// </summary>
		static IntPtr n_GetCoordinatesAbsolute (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetCoordinatesAbsolute ());
		}
#pragma warning restore 0169

		static IntPtr id_getCoordinatesAbsolute;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getCoordinatesAbsolute' and count(parameter)=0]"
		[Register ("getCoordinatesAbsolute", "()[[Lorg/mapsforge/core/model/Point;", "GetGetCoordinatesAbsoluteHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.Point[][] GetCoordinatesAbsolute ()
		{
			if (id_getCoordinatesAbsolute == IntPtr.Zero)
				id_getCoordinatesAbsolute = JNIEnv.GetMethodID (class_ref, "getCoordinatesAbsolute", "()[[Lorg/mapsforge/core/model/Point;");
			// Passing typeof(Point[]) as the element type makes GetArray build a jagged array,
			// converting each inner Java array into a managed Point[].
			if (GetType () == ThresholdType)
				return (global::Org.Mapsforge.Core.Model.Point[][]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getCoordinatesAbsolute), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Model.Point[]));
			else
				return (global::Org.Mapsforge.Core.Model.Point[][]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoordinatesAbsolute", "()[[Lorg/mapsforge/core/model/Point;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Model.Point[]));
		}

		/// <summary>
		/// Delegate cache for the getCoordinatesRelativeToOrigin callback.
		/// </summary>
		static Delegate cb_getCoordinatesRelativeToOrigin;
#pragma warning disable 0169
		static Delegate GetGetCoordinatesRelativeToOriginHandler ()
		{
			if (cb_getCoordinatesRelativeToOrigin == null)
				cb_getCoordinatesRelativeToOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinatesRelativeToOrigin);
			return cb_getCoordinatesRelativeToOrigin;
		}

		/// <summary>
		/// Same conversion as n_GetCoordinatesAbsolute, applied to the origin-relative coordinates.
		/// </summary>
		static IntPtr n_GetCoordinatesRelativeToOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetCoordinatesRelativeToOrigin ());
		}
#pragma warning restore 0169

		static IntPtr id_getCoordinatesRelativeToOrigin;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='PolylineContainer']/method[@name='getCoordinatesRelativeToOrigin' and count(parameter)=0]"
		[Register ("getCoordinatesRelativeToOrigin", "()[[Lorg/mapsforge/core/model/Point;", "GetGetCoordinatesRelativeToOriginHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.Point[][] GetCoordinatesRelativeToOrigin ()
		{
			if (id_getCoordinatesRelativeToOrigin == IntPtr.Zero)
				id_getCoordinatesRelativeToOrigin = JNIEnv.GetMethodID (class_ref, "getCoordinatesRelativeToOrigin", "()[[Lorg/mapsforge/core/model/Point;");
			// The nonvirtual branch looks up the method ID on every call rather than caching it,
			// because it is resolved against ThresholdClass.
			if (GetType () == ThresholdType)
				return (global::Org.Mapsforge.Core.Model.Point[][]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getCoordinatesRelativeToOrigin), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Model.Point[]));
			else
				return (global::Org.Mapsforge.Core.Model.Point[][]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoordinatesRelativeToOrigin", "()[[Lorg/mapsforge/core/model/Point;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.Model.Point[]));
		}

	}
}
#pragma warning restore 1591
