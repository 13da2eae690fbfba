/*
 * Wraps a Java tile source object for C# code through JNI. Managed code can read its shared
 * INSTANCE, create new instances from a string array and an int, and query its alpha flag,
 * parallel request limit, zoom range and the URL for a tile. Every member starts from class_ref,
 * which resolves the Java class once and keeps it in java_class_handle. Each call caches its own
 * JNI field or method ID on first use. Calls on this exact type dispatch virtually into Java,
 * while calls on a managed subclass reach this class's Java code nonvirtually; the static n_
 * callbacks let Java reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Download.Tilesource {
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/download/tilesource/OpenCycleMap", DoNotGenerateAcw=true)]
	public class OpenCycleMap : global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource {

		/// <summary>
		/// JNI field ID of the static INSTANCE field, zero until Instance is first read and reused
		/// after that.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		[Register ("INSTANCE")]
		public static global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/mapsforge/map/layer/download/tilesource/OpenCycleMap;");
				// The local reference from the static field read goes to the wrapper with
				// TransferLocalRef, so the wrapper owns and releases it rather than this getter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call and stores the handle in
				// java_class_handle, so every later ID lookup in this class shares that one class
				// reference.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/download/tilesource/OpenCycleMap", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType work as a pair: the getters compare GetType() with
		/// ThresholdType to choose between a virtual call and a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OpenCycleMap); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected OpenCycleMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLjava_lang_String_I;
		[Register (".ctor", "([Ljava/lang/String;I)V", "")]
		public unsafe OpenCycleMap (string[] p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the instance is already bound to a Java object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed strings are copied into a new Java array, which is passed as the first
			// of the two JValue constructor arguments.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from the runtime type and the
				// constructor signature, so it matches the subclass rather than this class.
				if (GetType () != typeof (OpenCycleMap)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Ljava/lang/String;I)V", __args);
					return;
				}

				// For this exact type, the constructor ID is looked up once and cached for later
				// constructions.
				if (id_ctor_arrayLjava_lang_String_I == IntPtr.Zero)
					id_ctor_arrayLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_I, __args);
			} finally {
				// Only a non-null array was marshalled. Its elements are copied back so changes
				// the Java constructor made reach the caller's array. The local reference is
				// deleted inside finally, so it is freed even when construction throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate through which Java calls n_HasAlpha, built on first request. The Register
		/// attribute on HasAlpha names GetHasAlphaHandler as its source.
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
			// With DoNotTransfer the wrapper only borrows the this reference from Java. Reading
			// HasAlpha here runs any managed override.
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAlpha;
		}

		static IntPtr id_hasAlpha;
		public override bool HasAlpha {
			[Register ("hasAlpha", "()Z", "GetHasAlphaHandler")]
			get {
				if (id_hasAlpha == IntPtr.Zero)
					id_hasAlpha = JNIEnv.GetMethodID (class_ref, "hasAlpha", "()Z");
				// This exact type makes an ordinary virtual JNI call. A subclass calls this
				// class's Java hasAlpha nonvirtually, so a managed override that reaches Java does
				// not loop back into itself through n_HasAlpha. The nonvirtual branch looks up its
				// method ID on each call instead of using id_hasAlpha.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasAlpha);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAlpha", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getParallelRequestsLimit, created once and then
		/// reused.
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
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParallelRequestsLimit;
		}

		static IntPtr id_getParallelRequestsLimit;
		public override int ParallelRequestsLimit {
			[Register ("getParallelRequestsLimit", "()I", "GetGetParallelRequestsLimitHandler")]
			get {
				if (id_getParallelRequestsLimit == IntPtr.Zero)
					id_getParallelRequestsLimit = JNIEnv.GetMethodID (class_ref, "getParallelRequestsLimit", "()I");
				// Uses the same dispatch rule as HasAlpha: virtual for this exact type, nonvirtual
				// on ThresholdClass for subclasses.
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
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}

		static IntPtr id_getZoomLevelMax;
		/// <summary>
		/// The Java byte return type ()B maps to sbyte, so the zoom level arrives as a signed 8-bit
		/// value.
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
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}

		static IntPtr id_getZoomLevelMin;
		/// <summary>
		/// Uses the same ID caching and virtual or nonvirtual choice as ZoomLevelMax.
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
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OpenCycleMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Tile argument is borrowed with DoNotTransfer, in the same way as the this
			// reference.
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed URL result becomes a local JNI handle that is passed back to the Java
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
			// The single Tile argument is packed into one stack-allocated JValue that lives only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			global::Java.Net.URL __ret;
			// The branch choice matches the property getters. The returned local reference goes to
			// the URL wrapper with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallObjectMethod (Handle, id_getTileUrl_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
