/*
 * Wraps a Java map data store object whose concrete managed type is not known, forwarding each
 * abstract MapDataStore member to the Java method of the same name through JNI. Each method
 * follows one pattern. It looks up the JNI method ID on first use and keeps it in a static field
 * shared by all instances. It packs any Tile argument into a stack-allocated JValue array and
 * makes a virtual call on Handle, so the Java object's own implementation runs. Object results are
 * wrapped as managed peers that take over the returned local reference, while long and boolean
 * results come back directly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Mapsforge.Core.Model;

namespace Org.Mapsforge.Map.Datastore
{
	// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']"
	[global::Android.Runtime.Register("org/mapsforge/map/datastore/MapDataStore", DoNotGenerateAcw=true)]
	internal class MapDataStoreInvoker : Org.Mapsforge.Map.Datastore.MapDataStore {
		/// <summary>
		/// Attaches this wrapper to an existing Java object; transfer tells the base class whether
		/// it takes over the given reference or must leave it with the caller.
		/// </summary>
		public MapDataStoreInvoker(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker type itself, so checks that compare GetType() with ThresholdType
		/// treat instances of this class as the exact bound type rather than as a managed subclass.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (MapDataStoreInvoker); }
		}

		/// <summary>
		/// Cached JNI method ID, zero until first looked up; each static id_ field below follows
		/// the same rule for one Java method.
		/// </summary>
		static IntPtr id_boundingBox;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='boundingBox' and count(parameter)=0]"
		[global::Android.Runtime.Register("boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetBoundingBoxHandler")]
		public override unsafe global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox ()
		{
			// The lookup runs only while the cache is still zero, so later calls reuse the stored
			// ID instead of searching the class again.
			if (id_boundingBox == IntPtr.Zero)
				id_boundingBox = JNIEnv.GetMethodID (class_ref, "boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the new
			// wrapper, so it is released there rather than here.
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod (Handle, id_boundingBox), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_close;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// The Java method takes no arguments, so no JValue array is built for this call.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='getDataTimestamp' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[global::Android.Runtime.Register("getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J", "GetGetDataTimestamp_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe long GetDataTimestamp (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J");
			// One JValue slot per Java parameter; stackalloc keeps it on the stack, so it is valid
			// only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a Java object wrapper carries that object's JNI handle, so the
			// Java method receives the same Tile the caller holds.
			__args [0] = new JValue (p0);
			// J in the signature is a Java long, returned as a C# long with no wrapping and no
			// reference to release.
			return JNIEnv.CallLongMethod (Handle, id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_, __args);
		}

		static IntPtr id_readMapData_Lorg_mapsforge_core_model_Tile_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='readMapData' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[global::Android.Runtime.Register("readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadMapData_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadMapData (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_readMapData_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readMapData_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same argument packing as GetDataTimestamp; the MapReadResult returned by Java is
			// wrapped as a managed peer that owns the local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod (Handle, id_readMapData_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_readPoiData_Lorg_mapsforge_core_model_Tile_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='readPoiData' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[global::Android.Runtime.Register("readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadPoiData (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_readPoiData_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readPoiData_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Reads point-of-interest data through the same path as ReadMapData, differing only in
			// the Java method it targets.
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod (Handle, id_readPoiData_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_startPosition;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='startPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register("startPosition", "()Lorg/mapsforge/core/model/LatLong;", "GetStartPositionHandler")]
		public override unsafe global::Org.Mapsforge.Core.Model.LatLong StartPosition ()
		{
			if (id_startPosition == IntPtr.Zero)
				id_startPosition = JNIEnv.GetMethodID (class_ref, "startPosition", "()Lorg/mapsforge/core/model/LatLong;");
			// The Java LatLong is wrapped the same way as the BoundingBox result.
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallObjectMethod (Handle, id_startPosition), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_startZoomLevel;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='startZoomLevel' and count(parameter)=0]"
		[global::Android.Runtime.Register("startZoomLevel", "()Ljava/lang/Byte;", "GetStartZoomLevelHandler")]
		public override unsafe global::Java.Lang.Byte StartZoomLevel ()
		{
			if (id_startZoomLevel == IntPtr.Zero)
				id_startZoomLevel = JNIEnv.GetMethodID (class_ref, "startZoomLevel", "()Ljava/lang/Byte;");
			// The Java return type is the boxed java.lang.Byte, not a primitive byte, so the
			// result is an object wrapper and a Java null can come back.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (JNIEnv.CallObjectMethod (Handle, id_startZoomLevel), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_supportsTile_Lorg_mapsforge_core_model_Tile_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.datastore']/class[@name='MapDataStore']/method[@name='supportsTile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[global::Android.Runtime.Register("supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z", "GetSupportsTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe bool SupportsTile (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_supportsTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_supportsTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Z in the signature maps the Java boolean result straight to a C# bool.
			return JNIEnv.CallBooleanMethod (Handle, id_supportsTile_Lorg_mapsforge_core_model_Tile_, __args);
		}

	}
}
