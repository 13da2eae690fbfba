/*
 * Lets a .NET subclass act as a Java tile source by routing Java calls to hasAlpha,
 * getParallelRequestsLimit, the zoom bounds and getTileUrl to abstract members that the subclass
 * implements. Each Register attribute names a static connector (a GetXHandler method). On first
 * use, the connector wraps the matching n_ method in a delegate, stores it in its cb_ field and
 * returns that same delegate afterward. When Java invokes the method, the n_ method turns the raw
 * JNI handle back into the managed AbstractTileSource and reads or calls the abstract member. It
 * then hands the result back in JNI form.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Download.Tilesource {

	/// <summary>
	/// DoNotGenerateAcw=true stops an Android Callable Wrapper being created for this class itself,
	/// since the Java class it maps to already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/download/tilesource/AbstractTileSource", DoNotGenerateAcw=true)]
	public abstract class AbstractTileSource : global::Java.Lang.Object, global::Org.Mapsforge.Map.Layer.Download.Tilesource.ITileSource {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first lookup, so later
		/// reads reuse that class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/download/tilesource/AbstractTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type mark the boundary of this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractTileSource); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// JNI reference.
		/// </summary>
		protected AbstractTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_hasAlpha;
#pragma warning disable 0169
		static Delegate GetHasAlphaHandler ()
		{
			if (cb_hasAlpha == null)
				cb_hasAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAlpha);
			return cb_hasAlpha;
		}

		static bool n_HasAlpha (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so looking up
			// the wrapper does not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAlpha;
		}
#pragma warning restore 0169

		static IntPtr id_hasAlpha;
		public abstract bool HasAlpha {
			[Register ("hasAlpha", "()Z", "GetHasAlphaHandler")] get;
		}

		static Delegate cb_getParallelRequestsLimit;
#pragma warning disable 0169
		static Delegate GetGetParallelRequestsLimitHandler ()
		{
			if (cb_getParallelRequestsLimit == null)
				cb_getParallelRequestsLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParallelRequestsLimit);
			return cb_getParallelRequestsLimit;
		}

		static int n_GetParallelRequestsLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParallelRequestsLimit;
		}
#pragma warning restore 0169

		static IntPtr id_getParallelRequestsLimit;
		public abstract int ParallelRequestsLimit {
			[Register ("getParallelRequestsLimit", "()I", "GetGetParallelRequestsLimitHandler")] get;
		}

		static Delegate cb_getZoomLevelMax;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		/// <summary>
		/// Java's "B" type is a signed byte, so the zoom level travels as sbyte and must fit in
		/// -128 to 127; for example, a zoom of 18 passes through unchanged.
		/// </summary>
		static sbyte n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomLevelMax;
		public abstract sbyte ZoomLevelMax {
			[Register ("getZoomLevelMax", "()B", "GetGetZoomLevelMaxHandler")] get;
		}

		static Delegate cb_getZoomLevelMin;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMinHandler ()
		{
			if (cb_getZoomLevelMin == null)
				cb_getZoomLevelMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMin);
			return cb_getZoomLevelMin;
		}

		static sbyte n_GetZoomLevelMin (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomLevelMin;
		public abstract sbyte ZoomLevelMin {
			[Register ("getZoomLevelMin", "()B", "GetGetZoomLevelMinHandler")] get;
		}

		static Delegate cb_getTileUrl_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetGetTileUrl_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getTileUrl_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getTileUrl_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTileUrl_Lorg_mapsforge_core_model_Tile_);
			return cb_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		}

		static IntPtr n_GetTileUrl_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Tile argument is resolved the same way as the instance, again without taking
			// ownership of Java's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned java.net.URL into a fresh local reference, which
			// Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.GetTileUrl (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		[Register ("getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;", "GetGetTileUrl_Lorg_mapsforge_core_model_Tile_Handler")]
		public abstract global::Java.Net.URL GetTileUrl (global::Org.Mapsforge.Core.Model.Tile p0);
	}
}
