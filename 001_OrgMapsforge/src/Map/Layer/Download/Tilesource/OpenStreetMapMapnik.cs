/*
 * Gives C# code access to a Java tile source through JNI. It offers the shared INSTANCE object, a
 * constructor taking a string array and an int, and getters for alpha, the parallel request limit,
 * the minimum and maximum zoom and the URL of a given tile. All lookups go through class_ref,
 * whose class handle is resolved once and kept in java_class_handle. Field and method IDs are
 * cached lazily per member. On this exact type, calls dispatch virtually into Java; on managed
 * subclasses they go nonvirtually to this class's Java code, and the static n_ callbacks carry
 * Java calls into managed overrides.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Download.Tilesource {
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/download/tilesource/OpenStreetMapMapnik", DoNotGenerateAcw=true)]
	public class OpenStreetMapMapnik : global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource {

		/// <summary>
		/// Cached ID of the static INSTANCE field; it stays zero until Instance is first read.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		[Register ("INSTANCE")]
		public static global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/mapsforge/map/layer/download/tilesource/OpenStreetMapMapnik;");
				// The static field read yields a local reference, and TransferLocalRef makes the
				// wrapper its owner.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call resolves the class and caches it in java_class_handle; later
				// calls return that cached handle.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/download/tilesource/OpenStreetMapMapnik", ref java_class_handle);
			}
		}

		/// <summary>
		/// Getters compare GetType() with ThresholdType; on a mismatch they call the Java method on
		/// ThresholdClass nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OpenStreetMapMapnik); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer controls ownership of the given
		/// reference.
		/// </summary>
		protected OpenStreetMapMapnik (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLjava_lang_String_I;
		[Register (".ctor", "([Ljava/lang/String;I)V", "")]
		public unsafe OpenStreetMapMapnik (string[] p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The string array is copied into a new Java array and sent with the int as the two
			// constructor arguments.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created from its runtime type and signature, so its own
				// Java counterpart is built instead of a plain OpenStreetMapMapnik.
				if (GetType () != typeof (OpenStreetMapMapnik)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Ljava/lang/String;I)V", __args);
					return;
				}

				// For this exact type, the constructor method ID is cached after the first
				// construction.
				if (id_ctor_arrayLjava_lang_String_I == IntPtr.Zero)
					id_ctor_arrayLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_I, __args);
			} finally {
				// The copy-back and cleanup run only when an array was passed. Any element changes
				// made in Java reach the caller's array. The finally block releases the local
				// reference even if construction throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Lazily built delegate that Java calls through n_HasAlpha; HasAlpha's Register attribute
		/// names GetHasAlphaHandler as its provider.
		/// </summary>
		static Delegate cb_hasAlpha;
		static Delegate GetHasAlphaHandler ()
		{
			if (cb_hasAlpha == null)
				cb_hasAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAlpha);
			return cb_hasAlpha;
		}

		static bool n_HasAlpha (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper borrows Java's this reference without owning it. Reading HasAlpha runs a
			// managed override if one exists.
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAlpha;
		}

		static IntPtr id_hasAlpha;
		public override bool HasAlpha {
			[Register ("hasAlpha", "()Z", "GetHasAlphaHandler")]
			get {
				if (id_hasAlpha == IntPtr.Zero)
					id_hasAlpha = JNIEnv.GetMethodID (class_ref, "hasAlpha", "()Z");
				// A virtual call is made for this exact type. A subclass gets a nonvirtual call to
				// this class's hasAlpha, which keeps a managed override that calls into Java from
				// recursing back through n_HasAlpha. The method ID in that branch is looked up on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasAlpha);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAlpha", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into the managed ParallelRequestsLimit, created once on request.
		/// </summary>
		static Delegate cb_getParallelRequestsLimit;
		static Delegate GetGetParallelRequestsLimitHandler ()
		{
			if (cb_getParallelRequestsLimit == null)
				cb_getParallelRequestsLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParallelRequestsLimit);
			return cb_getParallelRequestsLimit;
		}

		static int n_GetParallelRequestsLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParallelRequestsLimit;
		}

		static IntPtr id_getParallelRequestsLimit;
		public override int ParallelRequestsLimit {
			[Register ("getParallelRequestsLimit", "()I", "GetGetParallelRequestsLimitHandler")]
			get {
				if (id_getParallelRequestsLimit == IntPtr.Zero)
					id_getParallelRequestsLimit = JNIEnv.GetMethodID (class_ref, "getParallelRequestsLimit", "()I");
				// Uses the same virtual or nonvirtual choice as HasAlpha, based on GetType()
				// against ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getParallelRequestsLimit);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParallelRequestsLimit", "()I"));
			}
		}

		static Delegate cb_getZoomLevelMax;
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		static sbyte n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}

		static IntPtr id_getZoomLevelMax;
		/// <summary>
		/// Java's ()B byte maps to sbyte, so the maximum zoom is a signed 8-bit value.
		/// </summary>
		public override sbyte ZoomLevelMax {
			[Register ("getZoomLevelMax", "()B", "GetGetZoomLevelMaxHandler")]
			get {
				if (id_getZoomLevelMax == IntPtr.Zero)
					id_getZoomLevelMax = JNIEnv.GetMethodID (class_ref, "getZoomLevelMax", "()B");
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_getZoomLevelMax);
				else
					return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMax", "()B"));
			}
		}

		static Delegate cb_getZoomLevelMin;
		static Delegate GetGetZoomLevelMinHandler ()
		{
			if (cb_getZoomLevelMin == null)
				cb_getZoomLevelMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMin);
			return cb_getZoomLevelMin;
		}

		static sbyte n_GetZoomLevelMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}

		static IntPtr id_getZoomLevelMin;
		/// <summary>
		/// Mirrors ZoomLevelMax: a cached ID and the same dispatch rule, returning a signed byte.
		/// </summary>
		public override sbyte ZoomLevelMin {
			[Register ("getZoomLevelMin", "()B", "GetGetZoomLevelMinHandler")]
			get {
				if (id_getZoomLevelMin == IntPtr.Zero)
					id_getZoomLevelMin = JNIEnv.GetMethodID (class_ref, "getZoomLevelMin", "()B");
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_getZoomLevelMin);
				else
					return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMin", "()B"));
			}
		}

		static Delegate cb_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		static Delegate GetGetTileUrl_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getTileUrl_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getTileUrl_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTileUrl_Lorg_mapsforge_core_model_Tile_);
			return cb_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		}

		static IntPtr n_GetTileUrl_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenStreetMapMapnik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Tile argument is borrowed from Java with DoNotTransfer, as the this reference
			// is.
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The URL produced by managed code is turned into a local JNI handle for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTileUrl (p0));
			return __ret;
		}

		static IntPtr id_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		[Register ("getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;", "GetGetTileUrl_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe global::Java.Net.URL GetTileUrl (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_getTileUrl_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getTileUrl_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;");
			// One stack-allocated JValue holds the single Tile argument for the duration of this
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			global::Java.Net.URL __ret;
			// The branch matches the getters' dispatch rule. The result's local reference passes
			// to the URL wrapper through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallObjectMethod (Handle, id_getTileUrl_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
