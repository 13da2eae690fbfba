/*
 * Wraps a Java TilePosition object that pairs a tile with a point. The Tile and Point properties
 * read and write the Java object's public fields directly through JNI field IDs rather than
 * through method calls. The constructor creates the Java object from both values, and the field
 * and constructor IDs are cached in static fields the first time they are used.
 */
using System;

using Android.Runtime;

namespace Org.Mapsforge.Map.Layer
{
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/TilePosition", DoNotGenerateAcw=true)]
	public class TilePosition : global::Java.Lang.Object {
		/// <summary>
		/// Field ID for point, shared by the getter and the setter and resolved by whichever runs
		/// first.
		/// </summary>
		static IntPtr point_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TilePosition']/field[@name='point']"
		[global::Android.Runtime.RegisterAttribute ("point")]
		public global::Org.Mapsforge.Core.Model.Point Point {
			// Each read fetches the current Java field value and wraps it, taking ownership of the
			// local reference that GetObjectField returns.
			get {
				if (point_jfieldId == IntPtr.Zero)
					point_jfieldId = JNIEnv.GetFieldID (class_ref, "point", "Lorg/mapsforge/core/model/Point;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.GetObjectField (Handle, point_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter stores the Java object behind value into the field, so a later read on
			// either side sees the new point.
			set {
				if (point_jfieldId == IntPtr.Zero)
					point_jfieldId = JNIEnv.GetFieldID (class_ref, "point", "Lorg/mapsforge/core/model/Point;");
				// A new local reference is made for the call and deleted in finally, so repeated
				// sets do not exhaust the JNI local reference table even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, point_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for tile, cached on the first get or set in the same way as point_jfieldId.
		/// </summary>
		static IntPtr tile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TilePosition']/field[@name='tile']"
		[global::Android.Runtime.RegisterAttribute ("tile")]
		public global::Org.Mapsforge.Core.Model.Tile Tile {
			// Reads the tile field on every access; no managed copy of the field is kept between
			// calls.
			get {
				if (tile_jfieldId == IntPtr.Zero)
					tile_jfieldId = JNIEnv.GetFieldID (class_ref, "tile", "Lorg/mapsforge/core/model/Tile;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.GetObjectField (Handle, tile_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writes through to the Java field using a temporary local reference that the finally
			// block releases.
			set {
				if (tile_jfieldId == IntPtr.Zero)
					tile_jfieldId = JNIEnv.GetFieldID (class_ref, "tile", "Lorg/mapsforge/core/model/Tile;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tile_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached class reference filled by FindClass on the first read of class_ref; the field
		/// lookups above also depend on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/TilePosition", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to tell this binding's Java class from that of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TilePosition); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java TilePosition that already exists, with transfer
		/// saying whether the wrapper takes over the reference.
		/// </summary>
		protected TilePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='TilePosition']/constructor[@name='TilePosition' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Point']]"
		[Register (".ctor", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Point;)V", "")]
		public unsafe TilePosition (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Point p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, as it is when Java created this instance,
			// construction stops here so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The tile goes in slot 0 and the point in slot 1, in the order the constructor
			// signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass is created as an instance of its own Java class, found from its
			// .NET type.
			if (GetType () != typeof (TilePosition)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Point;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Point;)V", __args);
				return;
			}

			// The constructor ID is looked up once and reused for later TilePosition instances.
			if (id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Point;)V");
			// The handle is bound before the Java constructor runs, so callbacks during
			// construction can resolve this managed object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Point_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Point_, __args);
		}
	}
}
