/*
 * Wraps a Java DownloadJob so managed code can create one from a Tile and a tile source, and read
 * or replace its tileSource field through JNI. Every member resolves the Java class through the
 * cached class_ref. Each member also looks up its JNI method or field ID once and keeps it in a
 * static field for later calls.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Download {
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/download/DownloadJob", DoNotGenerateAcw=true)]
	public class DownloadJob : global::Org.Mapsforge.Map.Layer.Queue.Job {
		/// <summary>
		/// JNIEnv.FindClass fills this on first use, and later reads of class_ref reuse it instead
		/// of searching for the class again.
		/// </summary>
		static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/download/DownloadJob", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DownloadJob); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected DownloadJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_layer_download_tilesource_TileSource_;
		// Metadata.xml XPath constructor reference: path="/package[@name='org.mapsforge.map.layer.download']/class[@name='DownloadJob']/constructor[@name='DownloadJob' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.map.layer.download.tilesource.TileSource']]"
		[Register (".ctor", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/layer/download/tilesource/TileSource;)V", "")]
		public unsafe DownloadJob (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Map.Layer.Download.Tilesource.ITileSource p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java already built the object and is activating this managed
			// peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass must create its own Java counterpart, found from GetType(), so
			// that Java can reach its overrides.
			if (GetType () != typeof (DownloadJob)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/layer/download/tilesource/TileSource;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/layer/download/tilesource/TileSource;)V", __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_layer_download_tilesource_TileSource_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_layer_download_tilesource_TileSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/layer/download/tilesource/TileSource;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_layer_download_tilesource_TileSource_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_layer_download_tilesource_TileSource_, __args);
		}

		static IntPtr tileSource_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='org.mapsforge.map.layer.download']/class[@name='DownloadJob']/field[@name='tileSource']"
		[Register ("tileSource")]
		public global::Org.Mapsforge.Map.Layer.Download.Tilesource.ITileSource TileSource {
			get {
				if (tileSource_jfieldId == IntPtr.Zero)
					tileSource_jfieldId = JNIEnv.GetFieldID (class_ref, "tileSource", "Lorg/mapsforge/map/layer/download/tilesource/TileSource;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper so that it is released.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.ITileSource> (JNIEnv.GetObjectField (Handle, tileSource_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tileSource_jfieldId == IntPtr.Zero)
					tileSource_jfieldId = JNIEnv.GetFieldID (class_ref, "tileSource", "Lorg/mapsforge/map/layer/download/tilesource/TileSource;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tileSource_jfieldId, native_value);
				} finally {
					// The temporary local reference is deleted in finally, so it does not
					// accumulate in the JNI local frame even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
