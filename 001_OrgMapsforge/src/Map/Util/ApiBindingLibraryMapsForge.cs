/*
 * Exposes three Java classes of the mapsforge map utility package to C# by forwarding every call
 * over JNI. Each wrapper resolves its Java class through JNIEnv.FindClass and stores the method
 * IDs it uses in static fields on first use. Arguments are packed into a stack-allocated JValue
 * array, and each returned Java reference is wrapped in a managed object that takes over the local
 * reference. LayerUtil and MapPositionUtil show only static calls. MapViewProjection is an
 * instance wrapper that C# code may subclass: its virtual members call Java directly or
 * nonvirtually, and paired n_ callbacks let Java reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Map.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']"
	[global::Android.Runtime.Register ("org/mapsforge/map/util/LayerUtil", DoNotGenerateAcw=true)]
	public sealed class LayerUtil : global::Java.Lang.Object {
		/// <summary>
		/// Holds the global class reference that FindClass fills in on first lookup; later lookups
		/// reuse it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref means only the first access performs the class lookup;
				// every later access returns the stored handle.
				return JNIEnv.FindClass ("org/mapsforge/map/util/LayerUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses this class to decide whether a call on a managed subclass must
		/// bypass Java virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type in instance wrappers; since this class is sealed, the
		/// runtime type always matches.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LayerUtil); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java instance; transfer says whether the new
		/// wrapper owns the reference it is given.
		/// </summary>
		internal LayerUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first CollisionFreeOrdered call, which resolves the static method ID and
		/// stores it here for reuse.
		/// </summary>
		static IntPtr id_collisionFreeOrdered_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']/method[@name='collisionFreeOrdered' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.mapsforge.core.mapelements.MapElementContainer&gt;']]"
		[Register ("collisionFreeOrdered", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> CollisionFreeOrdered (global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> p0)
		{
			// The ID is resolved against class_ref using the full JNI signature, so it only
			// matches the overload taking a java.util.List.
			if (id_collisionFreeOrdered_Ljava_util_List_ == IntPtr.Zero)
				id_collisionFreeOrdered_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "collisionFreeOrdered", "(Ljava/util/List;)Ljava/util/List;");
			// The managed list is turned into a Java list local reference, because JNI cannot pass
			// a managed IList directly.
			IntPtr native_p0 = JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.ToLocalJniHandle (p0);
			// The try/finally keeps the argument's local reference from leaking when the Java call
			// throws as well as when it returns.
			try {
				// One slot per Java parameter; stack allocation keeps the argument buffer off the
				// heap and valid only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef gives the returned local reference to the JavaList wrapper, so
				// the caller gets a live Java-backed list and no extra release step is needed
				// here.
				global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> __ret = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_collisionFreeOrdered_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument reference is released; the result's reference now belongs to
				// the wrapper built above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static getLowerRight taking a bounding box, a byte and an int.
		/// </summary>
		static IntPtr id_getLowerRight_Lorg_mapsforge_core_model_BoundingBox_BI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']/method[@name='getLowerRight' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
		[Register ("getLowerRight", "(Lorg/mapsforge/core/model/BoundingBox;BI)Lorg/mapsforge/core/model/Tile;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Tile GetLowerRight (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, int p2)
		{
			if (id_getLowerRight_Lorg_mapsforge_core_model_BoundingBox_BI == IntPtr.Zero)
				id_getLowerRight_Lorg_mapsforge_core_model_BoundingBox_BI = JNIEnv.GetStaticMethodID (class_ref, "getLowerRight", "(Lorg/mapsforge/core/model/BoundingBox;BI)Lorg/mapsforge/core/model/Tile;");
			// Three slots match the three Java parameters, in the same order as the signature
			// string.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// The sbyte maps to the Java byte in the signature, so only values from -128 to 127
			// can be passed.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// GetObject builds or finds the managed Tile peer for the returned reference and takes
			// ownership of that local reference.
			global::Org.Mapsforge.Core.Model.Tile __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLowerRight_Lorg_mapsforge_core_model_BoundingBox_BI, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for getTilePositions, whose four parameters are a bounding box, a byte, a
		/// Point and an int.
		/// </summary>
		static IntPtr id_getTilePositions_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_model_Point_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']/method[@name='getTilePositions' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.model.Point'] and parameter[4][@type='int']]"
		[Register ("getTilePositions", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/model/Point;I)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Mapsforge.Map.Layer.TilePosition> GetTilePositions (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Model.Point p2, int p3)
		{
			if (id_getTilePositions_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_model_Point_I == IntPtr.Zero)
				id_getTilePositions_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_model_Point_I = JNIEnv.GetStaticMethodID (class_ref, "getTilePositions", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/model/Point;I)Ljava/util/List;");
			// Argument order in this array must match the signature: bounding box, byte, point,
			// then int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Java List result is wrapped without copying the elements up front, so reads go
			// through JNI to the Java list.
			global::System.Collections.Generic.IList<global::Org.Mapsforge.Map.Layer.TilePosition> __ret = global::Android.Runtime.JavaList<global::Org.Mapsforge.Map.Layer.TilePosition>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTilePositions_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_model_Point_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the three-argument getTiles overload; the two-argument overload keeps a
		/// separate ID below.
		/// </summary>
		static IntPtr id_getTiles_Lorg_mapsforge_core_model_BoundingBox_BI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']/method[@name='getTiles' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
		[Register ("getTiles", "(Lorg/mapsforge/core/model/BoundingBox;BI)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Core.Model.Tile> GetTiles (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, int p2)
		{
			// Distinct fields per overload are needed because each JNI method ID is bound to one
			// exact signature.
			if (id_getTiles_Lorg_mapsforge_core_model_BoundingBox_BI == IntPtr.Zero)
				id_getTiles_Lorg_mapsforge_core_model_BoundingBox_BI = JNIEnv.GetStaticMethodID (class_ref, "getTiles", "(Lorg/mapsforge/core/model/BoundingBox;BI)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The Java method returns a java.util.Set, so the result is wrapped by JavaSet and
			// exposed as an ICollection; set semantics mean no tile appears twice.
			global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Core.Model.Tile> __ret = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Core.Model.Tile>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTiles_Lorg_mapsforge_core_model_BoundingBox_BI, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the getTiles overload that takes two Tile arguments instead of a bounding
		/// box.
		/// </summary>
		static IntPtr id_getTiles_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']/method[@name='getTiles' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getTiles", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Core.Model.Tile> GetTiles (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			if (id_getTiles_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getTiles_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "getTiles", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/Set;");
			// Two slots hold the two Tile peers; JValue takes each wrapper's Java handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// As with the other getTiles overload, the Set result is exposed through ICollection
			// rather than a list type.
			global::System.Collections.Generic.ICollection<global::Org.Mapsforge.Core.Model.Tile> __ret = global::Android.Runtime.JavaSet<global::Org.Mapsforge.Core.Model.Tile>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTiles_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for getUpperLeft, which shares its parameter shape with getLowerRight.
		/// </summary>
		static IntPtr id_getUpperLeft_Lorg_mapsforge_core_model_BoundingBox_BI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='LayerUtil']/method[@name='getUpperLeft' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
		[Register ("getUpperLeft", "(Lorg/mapsforge/core/model/BoundingBox;BI)Lorg/mapsforge/core/model/Tile;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Tile GetUpperLeft (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, int p2)
		{
			if (id_getUpperLeft_Lorg_mapsforge_core_model_BoundingBox_BI == IntPtr.Zero)
				id_getUpperLeft_Lorg_mapsforge_core_model_BoundingBox_BI = JNIEnv.GetStaticMethodID (class_ref, "getUpperLeft", "(Lorg/mapsforge/core/model/BoundingBox;BI)Lorg/mapsforge/core/model/Tile;");
			// Arguments follow the same box, byte, int order as GetLowerRight, so callers can pass
			// identical values to both.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned Tile peer owns the local reference passed back from the static call.
			global::Org.Mapsforge.Core.Model.Tile __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUpperLeft_Lorg_mapsforge_core_model_BoundingBox_BI, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
namespace Org.Mapsforge.Map.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapPositionUtil']"
	[global::Android.Runtime.Register ("org/mapsforge/map/util/MapPositionUtil", DoNotGenerateAcw=true)]
	public sealed class MapPositionUtil : global::Java.Lang.Object {
		/// <summary>
		/// Same caching arrangement as in LayerUtil, but bound to the MapPositionUtil Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class lookup happens once; the handle is then shared by every method of this
				// wrapper.
				return JNIEnv.FindClass ("org/mapsforge/map/util/MapPositionUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returned so the shared runtime logic sees this class as the point where Java dispatch
		/// stops.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapPositionUtil); }
		}

		/// <summary>
		/// Used by the runtime when a Java MapPositionUtil reference must appear in managed code.
		/// </summary>
		internal MapPositionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for getBoundingBox, taking a map position, a dimension and an int.
		/// </summary>
		static IntPtr id_getBoundingBox_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapPositionUtil']/method[@name='getBoundingBox' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.MapPosition'] and parameter[2][@type='org.mapsforge.core.model.Dimension'] and parameter[3][@type='int']]"
		[Register ("getBoundingBox", "(Lorg/mapsforge/core/model/MapPosition;Lorg/mapsforge/core/model/Dimension;I)Lorg/mapsforge/core/model/BoundingBox;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.BoundingBox GetBoundingBox (global::Org.Mapsforge.Core.Model.MapPosition p0, global::Org.Mapsforge.Core.Model.Dimension p1, int p2)
		{
			if (id_getBoundingBox_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I == IntPtr.Zero)
				id_getBoundingBox_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I = JNIEnv.GetStaticMethodID (class_ref, "getBoundingBox", "(Lorg/mapsforge/core/model/MapPosition;Lorg/mapsforge/core/model/Dimension;I)Lorg/mapsforge/core/model/BoundingBox;");
			// Three arguments in signature order: position, dimension, then int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The resulting BoundingBox wrapper owns the returned local reference.
			global::Org.Mapsforge.Core.Model.BoundingBox __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBoundingBox_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for getTopLeftPoint, which takes the same three arguments as getBoundingBox.
		/// </summary>
		static IntPtr id_getTopLeftPoint_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapPositionUtil']/method[@name='getTopLeftPoint' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.MapPosition'] and parameter[2][@type='org.mapsforge.core.model.Dimension'] and parameter[3][@type='int']]"
		[Register ("getTopLeftPoint", "(Lorg/mapsforge/core/model/MapPosition;Lorg/mapsforge/core/model/Dimension;I)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetTopLeftPoint (global::Org.Mapsforge.Core.Model.MapPosition p0, global::Org.Mapsforge.Core.Model.Dimension p1, int p2)
		{
			if (id_getTopLeftPoint_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I == IntPtr.Zero)
				id_getTopLeftPoint_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I = JNIEnv.GetStaticMethodID (class_ref, "getTopLeftPoint", "(Lorg/mapsforge/core/model/MapPosition;Lorg/mapsforge/core/model/Dimension;I)Lorg/mapsforge/core/model/Point;");
			// The argument layout matches GetBoundingBox, so both can be fed from the same
			// position and dimension.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned Point is wrapped as a managed peer owning its local reference.
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTopLeftPoint_Lorg_mapsforge_core_model_MapPosition_Lorg_mapsforge_core_model_Dimension_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
namespace Org.Mapsforge.Map.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapViewProjection']"
	[global::Android.Runtime.Register ("org/mapsforge/map/util/MapViewProjection", DoNotGenerateAcw=true)]
	public class MapViewProjection : global::Java.Lang.Object {
		/// <summary>
		/// Stores the MapViewProjection class handle after the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/util/MapViewProjection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Base-class dispatch point used by the virtual members below when called on a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual members compare this with GetType() to tell a plain MapViewProjection from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapViewProjection); }
		}

		/// <summary>
		/// Protected so subclasses can also be wrapped around an existing Java object by the
		/// runtime.
		/// </summary>
		protected MapViewProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, used only when the object being built is exactly
		/// MapViewProjection.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_view_MapView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapViewProjection']/constructor[@name='MapViewProjection' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.view.MapView']]"
		[Register (".ctor", "(Lorg/mapsforge/map/view/MapView;)V", "")]
		public unsafe MapViewProjection (global::Org.Mapsforge.Map.View.IMapView p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, a Java peer exists for this object and creating a
			// second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The map view argument is passed as its Java handle in the single constructor slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type so that Java calls reach its overrides.
			if (((object) this).GetType () != typeof (MapViewProjection)) {
				// StartCreateInstance allocates the subclass's Java object from the managed type;
				// the handle is stored before construction finishes.
				SetHandle (((global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lorg/mapsforge/map/view/MapView;)V", __args))), JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the Java constructor on the object whose handle
				// was just set.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lorg/mapsforge/map/view/MapView;)V", __args);
				return;
			}

			// The constructor ID is resolved under the name <init> with a void return, as JNI
			// requires for constructors.
			if (id_ctor_Lorg_mapsforge_map_view_MapView_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_view_MapView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/view/MapView;)V");
			// For the exact type, the Java object is allocated from class_ref and this wrapper
			// takes ownership of the new reference.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_view_MapView_, __args), JniHandleOwnership.TransferLocalRef);
			// Construction completes only after SetHandle, so the Java constructor runs against an
			// already linked managed peer.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lorg_mapsforge_map_view_MapView_, __args);
		}

		/// <summary>
		/// Holds the delegate Java calls for getLatitudeSpan on a managed subclass; created once
		/// and reused.
		/// </summary>
		static Delegate cb_getLatitudeSpan;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below, so the runtime finds this method by name when it
		/// registers a subclass's native methods.
		/// </summary>
		static Delegate GetGetLatitudeSpanHandler ()
		{
			// The delegate is wrapped by JNINativeWrapper so managed exceptions raised in the
			// callback are handled before control returns to Java.
			if (cb_getLatitudeSpan == null)
				cb_getLatitudeSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitudeSpan);
			return cb_getLatitudeSpan;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java object and reads the
		/// property, so a managed override runs.
		/// </summary>
		static double n_GetLatitudeSpan (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller and must not
			// be released here.
			global::Org.Mapsforge.Map.Util.MapViewProjection __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LatitudeSpan;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Java getLatitudeSpan method, returning a double.
		/// </summary>
		static IntPtr id_getLatitudeSpan;
		public virtual unsafe double LatitudeSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapViewProjection']/method[@name='getLatitudeSpan' and count(parameter)=0]"
			[Register ("getLatitudeSpan", "()D", "GetGetLatitudeSpanHandler")]
			get {
				// The ID is resolved once against class_ref and reused on later reads.
				if (id_getLatitudeSpan == IntPtr.Zero)
					id_getLatitudeSpan = JNIEnv.GetMethodID (class_ref, "getLatitudeSpan", "()D");
				// Exact type: a normal virtual call. Subclass: a nonvirtual call to the Java
				// implementation, so a managed override calling base does not loop back through
				// the n_ callback into itself.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_getLatitudeSpan);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatitudeSpan", "()D"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getLongitudeSpan, mirroring the latitude pair above.
		/// </summary>
		static Delegate cb_getLongitudeSpan;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on LongitudeSpan.
		/// </summary>
		static Delegate GetGetLongitudeSpanHandler ()
		{
			if (cb_getLongitudeSpan == null)
				cb_getLongitudeSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitudeSpan);
			return cb_getLongitudeSpan;
		}

		/// <summary>
		/// Java-side entry that forwards to the virtual LongitudeSpan property of the managed peer.
		/// </summary>
		static double n_GetLongitudeSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Util.MapViewProjection __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LongitudeSpan;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Java getLongitudeSpan method.
		/// </summary>
		static IntPtr id_getLongitudeSpan;
		public virtual unsafe double LongitudeSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapViewProjection']/method[@name='getLongitudeSpan' and count(parameter)=0]"
			[Register ("getLongitudeSpan", "()D", "GetGetLongitudeSpanHandler")]
			get {
				// Resolved once and then reused for every exact-type read.
				if (id_getLongitudeSpan == IntPtr.Zero)
					id_getLongitudeSpan = JNIEnv.GetMethodID (class_ref, "getLongitudeSpan", "()D");
				// Same dispatch split as LatitudeSpan: virtual for the exact type, nonvirtual for
				// managed subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_getLongitudeSpan);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLongitudeSpan", "()D"));
			}
		}

		/// <summary>
		/// Cached callback delegate through which Java reaches an overridden FromPixels.
		/// </summary>
		static Delegate cb_fromPixels_DD;
#pragma warning disable 0169
		/// <summary>
		/// The delegate signature adds the JNI environment and this-handle before the two double
		/// arguments.
		/// </summary>
		static Delegate GetFromPixels_DDHandler ()
		{
			if (cb_fromPixels_DD == null)
				cb_fromPixels_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_FromPixels_DD);
			return cb_fromPixels_DD;
		}

		/// <summary>
		/// Returns an IntPtr because Java expects an object reference, not a managed LatLong.
		/// </summary>
		static IntPtr n_FromPixels_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Org.Mapsforge.Map.Util.MapViewProjection __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that is handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.FromPixels (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for fromPixels, taking two doubles and returning a LatLong.
		/// </summary>
		static IntPtr id_fromPixels_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapViewProjection']/method[@name='fromPixels' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("fromPixels", "(DD)Lorg/mapsforge/core/model/LatLong;", "GetFromPixels_DDHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.LatLong FromPixels (double p0, double p1)
		{
			if (id_fromPixels_DD == IntPtr.Zero)
				id_fromPixels_DD = JNIEnv.GetMethodID (class_ref, "fromPixels", "(DD)Lorg/mapsforge/core/model/LatLong;");
			// The two doubles are passed in the order FromPixels receives them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// In the subclass branch the method ID is looked up from ThresholdClass on each call
			// instead of using the cached field.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_fromPixels_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromPixels", "(DD)Lorg/mapsforge/core/model/LatLong;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate through which Java reaches an overridden ToPixels.
		/// </summary>
		static Delegate cb_toPixels_Lorg_mapsforge_core_model_LatLong_;
#pragma warning disable 0169
		static Delegate GetToPixels_Lorg_mapsforge_core_model_LatLong_Handler ()
		{
			if (cb_toPixels_Lorg_mapsforge_core_model_LatLong_ == null)
				cb_toPixels_Lorg_mapsforge_core_model_LatLong_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToPixels_Lorg_mapsforge_core_model_LatLong_);
			return cb_toPixels_Lorg_mapsforge_core_model_LatLong_;
		}

		/// <summary>
		/// Receives the LatLong argument as a raw Java reference alongside the this-handle.
		/// </summary>
		static IntPtr n_ToPixels_Lorg_mapsforge_core_model_LatLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Util.MapViewProjection __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Util.MapViewProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer since the reference remains owned by the
			// Java caller.
			global::Org.Mapsforge.Core.Model.LatLong p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Point returned by the managed override is handed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ToPixels (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for toPixels, taking a LatLong and returning a Point.
		/// </summary>
		static IntPtr id_toPixels_Lorg_mapsforge_core_model_LatLong_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.util']/class[@name='MapViewProjection']/method[@name='toPixels' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong']]"
		[Register ("toPixels", "(Lorg/mapsforge/core/model/LatLong;)Lorg/mapsforge/core/model/Point;", "GetToPixels_Lorg_mapsforge_core_model_LatLong_Handler")]
		public virtual unsafe global::Org.Mapsforge.Core.Model.Point ToPixels (global::Org.Mapsforge.Core.Model.LatLong p0)
		{
			if (id_toPixels_Lorg_mapsforge_core_model_LatLong_ == IntPtr.Zero)
				id_toPixels_Lorg_mapsforge_core_model_LatLong_ = JNIEnv.GetMethodID (class_ref, "toPixels", "(Lorg/mapsforge/core/model/LatLong;)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Assigned in either dispatch branch below and returned once at the end.
			global::Org.Mapsforge.Core.Model.Point __ret;
			// Exact type calls Java virtually; a subclass calls the Java base implementation
			// nonvirtually to avoid recursing into its own override.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toPixels_Lorg_mapsforge_core_model_LatLong_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toPixels", "(Lorg/mapsforge/core/model/LatLong;)Lorg/mapsforge/core/model/Point;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
