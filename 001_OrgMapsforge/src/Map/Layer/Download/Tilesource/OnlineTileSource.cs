/*
 * Exposes a Java tile-source object to C# by forwarding the constructor, each property read and
 * each setter through JNI to the Java class. It also lets Java call back into managed overrides.
 * Each member caches its JNI method ID in a static field on first use. It then makes a virtual
 * call when the instance is exactly OnlineTileSource, or a nonvirtual call on ThresholdClass when
 * it is a managed subclass. The static n_ methods are reached through delegates built by the
 * Get...Handler methods named in the Register attributes; they find the managed peer of a Java
 * object and forward to the matching member. Setters return an OnlineTileSource, so calls can be
 * chained.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Download.Tilesource {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/download/tilesource/OnlineTileSource", DoNotGenerateAcw=true)]
	public class OnlineTileSource : global::Org.Mapsforge.Map.Layer.Download.Tilesource.AbstractTileSource {
		/// <summary>
		/// Holds the Java class reference once class_ref has first resolved it, shared by every
		/// instance. The new modifier hides the inherited member of the same name, so this class
		/// keeps its own Java class rather than the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name, passing java_class_handle by ref so the result
		/// is stored there and later reads reuse it. Every method ID in this class is fetched
		/// against this class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/download/tilesource/OnlineTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class that the nonvirtual branches call into when the instance is a
		/// managed subclass. This ties those calls to OnlineTileSource's own Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). An exact match takes the virtual call with the
		/// cached method ID, and any subclass takes the nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OnlineTileSource); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// the wrapper takes over the given reference. GetObject relies on this when a handle comes
		/// back from Java with no managed peer yet.
		/// </summary>
		protected OnlineTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first exact-type construction and reused
		/// afterwards; subclass construction never reads it.
		/// </summary>
		static IntPtr id_ctor_arrayLjava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/constructor[@name='OnlineTileSource' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int']]"
		[Register (".ctor", "([Ljava/lang/String;I)V", "")]
		public unsafe OnlineTileSource (string[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached to this wrapper. Returning early avoids creating a second Java
			// object and replacing the first.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java String[] from the managed array as a local reference. It has to
			// outlive both creation steps below and is released only in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Two arguments on the stack, in the order of the signature
				// ([Ljava/lang/String;I)V: the array reference first, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from GetType(), so its Java
				// counterpart is instantiated and Java-side calls can reach the managed overrides.
				// The signature string picks the matching Java constructor.
				if (GetType () != typeof (OnlineTileSource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle attaches the handle before FinishCreateInstance runs the Java
					// constructor, so these two steps must stay in this order. The return then
					// skips the exact-type path below.
					JNIEnv.FinishCreateInstance (Handle, "([Ljava/lang/String;I)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is resolved once against class_ref and then
				// used for both creation steps.
				if (id_ctor_arrayLjava_lang_String_I == IntPtr.Zero)
					id_ctor_arrayLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_I, __args);
			} finally {
				// Runs whether construction succeeds or throws. CopyArray writes the Java array's
				// elements back into p0, so changes the Java constructor made become visible to
				// the caller, and the local reference is then freed. Both steps are skipped when
				// p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getBaseUrl, created once. Holding it in a static field
		/// keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getBaseUrl;
		static IntPtr id_getBaseUrl;
		/// <summary>
		/// Named as the connector in the Register attribute on BaseUrl. The runtime asks for it
		/// when a managed subclass overrides the property, so Java calls to getBaseUrl land in
		/// n_GetBaseUrl.
		/// </summary>
		static Delegate GetGetBaseUrlHandler ()
		{
			if (cb_getBaseUrl == null)
				cb_getBaseUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseUrl);
			return cb_getBaseUrl;
		}

		/// <summary>
		/// Java enters here with its environment and the object reference. GetObject finds the
		/// managed peer without taking ownership, then the virtual BaseUrl runs, including any
		/// subclass override. NewString hands Java a new string reference as the return value.
		/// </summary>
		static IntPtr n_GetBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BaseUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getBaseUrl' and count(parameter)=0]"
		public virtual unsafe string BaseUrl {
			[Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler")]
			get {
				// The method ID is looked up on the first read and reused on every read after it.
				if (id_getBaseUrl == IntPtr.Zero)
					id_getBaseUrl = JNIEnv.GetMethodID (class_ref, "getBaseUrl", "()Ljava/lang/String;");
				// Exact type makes a virtual Java call. A subclass makes a nonvirtual call on
				// ThresholdClass, so the Java implementation runs instead of dispatching back into
				// the managed override, which would loop through n_GetBaseUrl. That branch looks
				// the method ID up on every call. TransferLocalRef lets GetString free the
				// returned reference after converting it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for getExtension, cached on first use like those of getBaseUrl.
		/// </summary>
		static Delegate cb_getExtension;
		static IntPtr id_getExtension;
		/// <summary>
		/// Connector named in the Register attribute on Extension; it builds the delegate only when
		/// none exists yet.
		/// </summary>
		static Delegate GetGetExtensionHandler ()
		{
			if (cb_getExtension == null)
				cb_getExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtension);
			return cb_getExtension;
		}

		/// <summary>
		/// Mirrors n_GetBaseUrl: it resolves the managed peer and returns its Extension value to
		/// Java as a new string reference.
		/// </summary>
		static IntPtr n_GetExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extension);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getExtension' and count(parameter)=0]"
		public virtual unsafe string Extension {
			[Register ("getExtension", "()Ljava/lang/String;", "GetGetExtensionHandler")]
			get {
				// Cached on first read; the subclass branch below does its own lookup instead.
				if (id_getExtension == IntPtr.Zero)
					id_getExtension = JNIEnv.GetMethodID (class_ref, "getExtension", "()Ljava/lang/String;");
				// A null Java result comes back as a null managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate returns bool because hasAlpha yields a Java boolean, which crosses JNI as a
		/// value and needs no reference handling.
		/// </summary>
		static Delegate cb_hasAlpha;
		static IntPtr id_hasAlpha;
		static Delegate GetHasAlphaHandler ()
		{
			if (cb_hasAlpha == null)
				cb_hasAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAlpha);
			return cb_hasAlpha;
		}

		/// <summary>
		/// Returns the managed HasAlpha result directly. No Java object is created, so nothing has
		/// to be freed.
		/// </summary>
		static bool n_HasAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAlpha;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='hasAlpha' and count(parameter)=0]"
		public override unsafe bool HasAlpha {
			// HasAlpha overrides a member of AbstractTileSource, so code holding the base type
			// reaches this getter too. ()Z is the JNI signature of a no-argument method returning
			// boolean.
			[Register ("hasAlpha", "()Z", "GetHasAlphaHandler")]
			get {
				if (id_hasAlpha == IntPtr.Zero)
					id_hasAlpha = JNIEnv.GetMethodID (class_ref, "hasAlpha", "()Z");
				// CallBooleanMethod and its nonvirtual counterpart return the value as a managed
				// bool; the branch follows the same subclass rule as the string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasAlpha);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAlpha", "()Z"));
			}
		}

		/// <summary>
		/// Delegate and method ID for getName, cached on first use.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Returns the managed Name value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same two-way dispatch as BaseUrl; the string returned from Java is converted and
				// its local reference freed.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for getParallelRequestsLimit; the delegate returns int.
		/// </summary>
		static Delegate cb_getParallelRequestsLimit;
		static IntPtr id_getParallelRequestsLimit;
		static Delegate GetGetParallelRequestsLimitHandler ()
		{
			if (cb_getParallelRequestsLimit == null)
				cb_getParallelRequestsLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParallelRequestsLimit);
			return cb_getParallelRequestsLimit;
		}

		/// <summary>
		/// A Java int and a C# int share the same 32-bit signed range, so the value crosses
		/// unchanged in either direction.
		/// </summary>
		static int n_GetParallelRequestsLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParallelRequestsLimit;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getParallelRequestsLimit' and count(parameter)=0]"
		public override unsafe int ParallelRequestsLimit {
			[Register ("getParallelRequestsLimit", "()I", "GetGetParallelRequestsLimitHandler")]
			get {
				if (id_getParallelRequestsLimit == IntPtr.Zero)
					id_getParallelRequestsLimit = JNIEnv.GetMethodID (class_ref, "getParallelRequestsLimit", "()I");
				// CallIntMethod returns the Java int as is, with no reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getParallelRequestsLimit);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParallelRequestsLimit", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID for getProtocol, cached on first use.
		/// </summary>
		static Delegate cb_getProtocol;
		static IntPtr id_getProtocol;
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
			return cb_getProtocol;
		}

		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer, then returns its Protocol value as a new Java string.
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Protocol);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getProtocol' and count(parameter)=0]"
		public virtual unsafe string Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
			get {
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Ljava/lang/String;");
				// Same dispatch as the other string getters, with the result converted and its
				// local reference freed.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProtocol", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for getTileSize; the delegate returns int.
		/// </summary>
		static Delegate cb_getTileSize;
		static IntPtr id_getTileSize;
		static Delegate GetGetTileSizeHandler ()
		{
			if (cb_getTileSize == null)
				cb_getTileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTileSize);
			return cb_getTileSize;
		}

		/// <summary>
		/// Returns the managed TileSize; the int passes through without conversion.
		/// </summary>
		static int n_GetTileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TileSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getTileSize' and count(parameter)=0]"
		public virtual unsafe int TileSize {
			// Declared virtual rather than override, so this property starts a new member in this
			// class.
			[Register ("getTileSize", "()I", "GetGetTileSizeHandler")]
			get {
				if (id_getTileSize == IntPtr.Zero)
					id_getTileSize = JNIEnv.GetMethodID (class_ref, "getTileSize", "()I");
				// Virtual call for the exact type, nonvirtual on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTileSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileSize", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID for getZoomLevelMax; the delegate returns sbyte because a Java
		/// byte is signed.
		/// </summary>
		static Delegate cb_getZoomLevelMax;
		static IntPtr id_getZoomLevelMax;
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		/// <summary>
		/// A Java byte maps to sbyte with range -128 to 127. For example, a zoom level of 18
		/// crosses unchanged, while anything above 127 cannot be carried.
		/// </summary>
		static sbyte n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getZoomLevelMax' and count(parameter)=0]"
		public override unsafe sbyte ZoomLevelMax {
			// ()B is the JNI signature of a no-argument method returning byte; the property
			// overrides one on AbstractTileSource.
			[Register ("getZoomLevelMax", "()B", "GetGetZoomLevelMaxHandler")]
			get {
				if (id_getZoomLevelMax == IntPtr.Zero)
					id_getZoomLevelMax = JNIEnv.GetMethodID (class_ref, "getZoomLevelMax", "()B");
				// CallByteMethod yields the signed byte directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod  (Handle, id_getZoomLevelMax);
				else
					return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMax", "()B"));
			}
		}

		/// <summary>
		/// Delegate and method ID for getZoomLevelMin, cached on first use.
		/// </summary>
		static Delegate cb_getZoomLevelMin;
		static IntPtr id_getZoomLevelMin;
		static Delegate GetGetZoomLevelMinHandler ()
		{
			if (cb_getZoomLevelMin == null)
				cb_getZoomLevelMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMin);
			return cb_getZoomLevelMin;
		}

		/// <summary>
		/// Same sbyte handling as n_GetZoomLevelMax.
		/// </summary>
		static sbyte n_GetZoomLevelMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getZoomLevelMin' and count(parameter)=0]"
		public override unsafe sbyte ZoomLevelMin {
			[Register ("getZoomLevelMin", "()B", "GetGetZoomLevelMinHandler")]
			get {
				if (id_getZoomLevelMin == IntPtr.Zero)
					id_getZoomLevelMin = JNIEnv.GetMethodID (class_ref, "getZoomLevelMin", "()B");
				// Same branch rule as ZoomLevelMax.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod  (Handle, id_getZoomLevelMin);
				else
					return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMin", "()B"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getTileUrl. Its type takes the environment, the object and
		/// the Tile reference, and returns the URL reference.
		/// </summary>
		static Delegate cb_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		static IntPtr id_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		static Delegate GetGetTileUrl_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getTileUrl_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getTileUrl_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTileUrl_Lorg_mapsforge_core_model_Tile_);
			return cb_getTileUrl_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Java passes the Tile as a reference, wrapped without taking ownership because the caller
		/// still owns it. ToLocalJniHandle turns the managed override's URL into a new local
		/// reference that Java receives; a null URL becomes a zero handle.
		/// </summary>
		static IntPtr n_GetTileUrl_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTileUrl (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='getTileUrl' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;", "GetGetTileUrl_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe global::Java.Net.URL GetTileUrl (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// Resolved once on the first call. The signature takes a Tile and returns
			// java.net.URL.
			if (id_getTileUrl_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getTileUrl_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;");
			JValue* __args = stackalloc JValue [1];
			// The JValue built from the Tile wrapper carries its Java handle into the call.
			__args [0] = new JValue (p0);
			global::Java.Net.URL __ret;
			// The URL comes back as a local reference, and TransferLocalRef lets the wrapper
			// returned by GetObject take it over.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallObjectMethod  (Handle, id_getTileUrl_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileUrl", "(Lorg/mapsforge/core/model/Tile;)Ljava/net/URL;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate and method ID for setAlpha; the delegate takes the boolean argument and returns
		/// an object reference.
		/// </summary>
		static Delegate cb_setAlpha_Z;
		static IntPtr id_setAlpha_Z;
		static Delegate GetSetAlpha_ZHandler ()
		{
			if (cb_setAlpha_Z == null)
				cb_setAlpha_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAlpha_Z);
			return cb_setAlpha_Z;
		}

		/// <summary>
		/// The boolean arrives as a value. The OnlineTileSource returned by the managed SetAlpha is
		/// handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetAlpha_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAlpha (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAlpha", "(Z)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetAlpha_ZHandler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetAlpha (bool p0)
		{
			// The signature (Z)L...OnlineTileSource; describes a boolean parameter with an
			// OnlineTileSource result.
			if (id_setAlpha_Z == IntPtr.Zero)
				id_setAlpha_Z = JNIEnv.GetMethodID (class_ref, "setAlpha", "(Z)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Whatever object Java returns is wrapped as an OnlineTileSource, which is what lets
			// setter calls be chained in C#.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setAlpha_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlpha", "(Z)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate and method ID for setBaseUrl, cached on first use.
		/// </summary>
		static Delegate cb_setBaseUrl_Ljava_lang_String_;
		static IntPtr id_setBaseUrl_Ljava_lang_String_;
		static Delegate GetSetBaseUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseUrl_Ljava_lang_String_ == null)
				cb_setBaseUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBaseUrl_Ljava_lang_String_);
			return cb_setBaseUrl_Ljava_lang_String_;
		}

		static IntPtr n_SetBaseUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is converted without releasing it, since the reference
			// still belongs to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBaseUrl (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setBaseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBaseUrl", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetBaseUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetBaseUrl (string p0)
		{
			if (id_setBaseUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setBaseUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBaseUrl", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			// Creates a local reference to the argument string, which the finally block frees
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same two-way dispatch as the getters, with the string reference as the single
				// argument.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setBaseUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseUrl", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this release, each call would leave a Java local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate and method ID for setExtension, cached on first use.
		/// </summary>
		static Delegate cb_setExtension_Ljava_lang_String_;
		static IntPtr id_setExtension_Ljava_lang_String_;
		static Delegate GetSetExtension_Ljava_lang_String_Handler ()
		{
			if (cb_setExtension_Ljava_lang_String_ == null)
				cb_setExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtension_Ljava_lang_String_);
			return cb_setExtension_Ljava_lang_String_;
		}

		static IntPtr n_SetExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted without taking ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExtension (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExtension", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetExtension_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetExtension (string p0)
		{
			if (id_setExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_setExtension_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtension", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			// Local reference for the extension string, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setExtension_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtension", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate and method ID for setName, cached on first use.
		/// </summary>
		static Delegate cb_setName_Ljava_lang_String_;
		static IntPtr id_setName_Ljava_lang_String_;
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's string reference is read, not released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetName (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetName (string p0)
		{
			if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
				id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			// Local reference for the name string, freed in the finally block even when the Java
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate and method ID for setParallelRequestsLimit; the delegate takes an int and
		/// returns an object reference.
		/// </summary>
		static Delegate cb_setParallelRequestsLimit_I;
		static IntPtr id_setParallelRequestsLimit_I;
		static Delegate GetSetParallelRequestsLimit_IHandler ()
		{
			if (cb_setParallelRequestsLimit_I == null)
				cb_setParallelRequestsLimit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetParallelRequestsLimit_I);
			return cb_setParallelRequestsLimit_I;
		}

		static IntPtr n_SetParallelRequestsLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes straight to the managed setter, whose result is returned to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetParallelRequestsLimit (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setParallelRequestsLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setParallelRequestsLimit", "(I)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetParallelRequestsLimit_IHandler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetParallelRequestsLimit (int p0)
		{
			if (id_setParallelRequestsLimit_I == IntPtr.Zero)
				id_setParallelRequestsLimit_I = JNIEnv.GetMethodID (class_ref, "setParallelRequestsLimit", "(I)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			// An int argument needs no Java object, so unlike the string setters this one has no
			// try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setParallelRequestsLimit_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParallelRequestsLimit", "(I)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setProtocol_Ljava_lang_String_;
		static IntPtr id_setProtocol_Ljava_lang_String_;
		static Delegate GetSetProtocol_Ljava_lang_String_Handler ()
		{
			if (cb_setProtocol_Ljava_lang_String_ == null)
				cb_setProtocol_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProtocol_Ljava_lang_String_);
			return cb_setProtocol_Ljava_lang_String_;
		}

		static IntPtr n_SetProtocol_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetProtocol (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setProtocol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProtocol", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetProtocol_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetProtocol (string p0)
		{
			if (id_setProtocol_Ljava_lang_String_ == IntPtr.Zero)
				id_setProtocol_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProtocol", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setProtocol_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProtocol", "(Ljava/lang/String;)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate and method ID for setTileSize; the delegate takes an int.
		/// </summary>
		static Delegate cb_setTileSize_I;
		static IntPtr id_setTileSize_I;
		static Delegate GetSetTileSize_IHandler ()
		{
			if (cb_setTileSize_I == null)
				cb_setTileSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTileSize_I);
			return cb_setTileSize_I;
		}

		static IntPtr n_SetTileSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTileSize (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setTileSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTileSize", "(I)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetTileSize_IHandler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetTileSize (int p0)
		{
			if (id_setTileSize_I == IntPtr.Zero)
				id_setTileSize_I = JNIEnv.GetMethodID (class_ref, "setTileSize", "(I)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			// One int argument, passed by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setTileSize_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTileSize", "(I)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate and method ID for setZoomLevelMax; the delegate takes an sbyte.
		/// </summary>
		static Delegate cb_setZoomLevelMax_B;
		static IntPtr id_setZoomLevelMax_B;
		static Delegate GetSetZoomLevelMax_BHandler ()
		{
			if (cb_setZoomLevelMax_B == null)
				cb_setZoomLevelMax_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_SetZoomLevelMax_B);
			return cb_setZoomLevelMax_B;
		}

		static IntPtr n_SetZoomLevelMax_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the signed byte to the managed SetZoomLevelMax and returns its result as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetZoomLevelMax (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setZoomLevelMax' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("setZoomLevelMax", "(B)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetZoomLevelMax_BHandler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetZoomLevelMax (sbyte p0)
		{
			// (B) in the signature is a single byte parameter.
			if (id_setZoomLevelMax_B == IntPtr.Zero)
				id_setZoomLevelMax_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMax", "(B)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			JValue* __args = stackalloc JValue [1];
			// sbyte bounds the argument to -128 through 127; a zoom of 20 is passed as 20.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setZoomLevelMax_B, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMax", "(B)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate and method ID for setZoomLevelMin, cached on first use.
		/// </summary>
		static Delegate cb_setZoomLevelMin_B;
		static IntPtr id_setZoomLevelMin_B;
		static Delegate GetSetZoomLevelMin_BHandler ()
		{
			if (cb_setZoomLevelMin_B == null)
				cb_setZoomLevelMin_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_SetZoomLevelMin_B);
			return cb_setZoomLevelMin_B;
		}

		static IntPtr n_SetZoomLevelMin_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetZoomLevelMin (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.download.tilesource']/class[@name='OnlineTileSource']/method[@name='setZoomLevelMin' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("setZoomLevelMin", "(B)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;", "GetSetZoomLevelMin_BHandler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource SetZoomLevelMin (sbyte p0)
		{
			// Resolved once; the byte signature matches setZoomLevelMax.
			if (id_setZoomLevelMin_B == IntPtr.Zero)
				id_setZoomLevelMin_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMin", "(B)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch as the other setters; the result is wrapped so calls can be chained.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallObjectMethod  (Handle, id_setZoomLevelMin_B, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Download.Tilesource.OnlineTileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMin", "(B)Lorg/mapsforge/map/layer/download/tilesource/OnlineTileSource;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
