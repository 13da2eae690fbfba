/*
 * Exposes a Java map data store class to C# through JNI, so C# callers can invoke its Java methods
 * and C# subclasses can supply its abstract ones. Calls from C# look up a JNI method ID once,
 * cache it in a static field, pack the arguments into a JValue array, invoke Java and wrap the
 * returned reference as a managed object. Calls from Java go the other way. Each Get...Handler
 * method builds and caches a delegate to an n_ method, which finds the managed object behind the
 * Java receiver and forwards the call to the C# override. Each Java string or list created to pass
 * an argument from C# is a local reference and is deleted in a finally block.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Datastore
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android runtime not to emit a Java wrapper for this class,
	/// because the Java type named here already exists. C# subclasses still get wrappers of their
	/// own, which is what lets Java reach their overrides.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/datastore/MapDataStore", DoNotGenerateAcw=true)]
	public abstract class MapDataStore : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class reference. Zero means the class has not been looked up yet,
		/// and class_ref fills it on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass writes java_class_handle through the ref parameter on the first access and
		/// returns the stored value after that. Every method and field lookup below therefore
		/// shares a single class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/datastore/MapDataStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java class ends. When the
		/// runtime type differs from ThresholdType, the object is a C# subclass, and the virtual
		/// wrappers below then call the Java implementation nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapDataStore); }
		}

		/// <summary>
		/// Holds the field ID for preferredLanguage. Whichever accessor runs first looks it up, and
		/// both accessors reuse it afterwards.
		/// </summary>
		static IntPtr preferredLanguage_jfieldId;
		[global::Android.Runtime.Register ("preferredLanguage")]
		protected string PreferredLanguage {
			// Reads the Java String field and converts it to a managed string. TransferLocalRef
			// lets GetString release the local reference that GetObjectField returned, so nothing
			// leaks per read.
			get {
				if (preferredLanguage_jfieldId == IntPtr.Zero)
					preferredLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "preferredLanguage", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, preferredLanguage_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Copies the value into a new Java string, stores it in the field, then drops the
			// local reference in finally. The Java field keeps its own reference, so the stored
			// string stays alive after the delete.
			set {
				if (preferredLanguage_jfieldId == IntPtr.Zero)
					preferredLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "preferredLanguage", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, preferredLanguage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The transfer argument says whether
		/// this peer takes over the reference it is given.
		/// </summary>
		protected MapDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached ID of the Java constructor that takes one String. It is used only on
		/// the branch where the runtime type is exactly MapDataStore.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapDataStore (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created it and the runtime is now building this C# peer. Returning early stops a
			// second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc puts the one-element argument array on the stack. It stays valid
				// until the constructor returns, which covers both create calls below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a C# subclass, the Java object must be an instance of that subclass's own
				// Java wrapper type. Creation therefore goes by the runtime type and the signature
				// rather than the cached base constructor ID. Without this, Java calls to
				// overridden abstract methods would have no C# target.
				if (GetType () != typeof (MapDataStore)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// On the other branch, the base class's constructor ID is resolved once and cached
				// for later constructions.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor. SetHandle runs between the two, so Handle is already valid when the
				// constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// p0 was turned into a Java local reference before the try. It is freed here
				// whether creation succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the cached ID of the Java constructor that takes no arguments.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MapDataStore ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the String constructor: an existing handle means the Java side is
			// already built.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the same subclass split as the String constructor, passing an empty JValue
			// array to match the ()V signature.
			if (GetType () != typeof (MapDataStore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Caches the delegate that carries Java's boundingBox calls into C#. It is created on the
		/// first handler request and reused after that.
		/// </summary>
		static Delegate cb_boundingBox;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BoundingBox names this method. The runtime asks it for the
		/// delegate when a C# subclass's wrapper has to forward Java's boundingBox call.
		/// </summary>
		static Delegate GetBoundingBoxHandler ()
		{
			if (cb_boundingBox == null)
				cb_boundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BoundingBox);
			return cb_boundingBox;
		}

		/// <summary>
		/// Resolves the managed object behind the Java receiver without taking ownership of that
		/// reference, then calls the override. It hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_BoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This member is abstract, so there is no Java-calling body. Each subclass supplies the
		/// bounding box, and Java reaches it only through GetBoundingBoxHandler.
		/// </summary>
		[global::Android.Runtime.Register ("boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetBoundingBoxHandler")]
		public abstract global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox ();

		/// <summary>
		/// Caches the delegate that carries Java's close calls into C#.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards Java's close to the C# override. There is no return value, so no reference has
		/// to be handed back.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. What releasing the store involves is left entirely to the subclass.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		/// <summary>
		/// Holds the cached static method ID for extract. Because the method is static, there is no
		/// receiver, no virtual dispatch and no subclass check.
		/// </summary>
		static IntPtr id_extract_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("extract", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Extract (string p0, string p1)
		{
			if (id_extract_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_extract_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "extract", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both arguments become Java local references before the try. The finally frees both
			// after the call, whether it returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// TransferLocalRef makes GetString release the returned Java reference, so only
				// the managed string is left.
				var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_extract_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls of extractLocalized that must reach a C# override.
		/// </summary>
		static Delegate cb_extractLocalized_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExtractLocalized_Ljava_lang_String_Handler ()
		{
			if (cb_extractLocalized_Ljava_lang_String_ == null)
				cb_extractLocalized_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractLocalized_Ljava_lang_String_);
			return cb_extractLocalized_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts p0 without taking ownership, because Java still owns that argument reference.
		/// It then calls the possibly overridden ExtractLocalized and returns a new Java string as
		/// the result.
		/// </summary>
		static IntPtr n_ExtractLocalized_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtractLocalized (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID used on the virtual-call branch below.
		/// </summary>
		static IntPtr id_extractLocalized_Ljava_lang_String_;
		/// <summary>
		/// The member is protected and virtual, so a subclass may override it. Java's own calls of
		/// extractLocalized then reach that override through the handler named in this attribute.
		/// </summary>
		[global::Android.Runtime.Register ("extractLocalized", "(Ljava/lang/String;)Ljava/lang/String;", "GetExtractLocalized_Ljava_lang_String_Handler")]
		protected virtual unsafe string ExtractLocalized (string p0)
		{
			if (id_extractLocalized_Ljava_lang_String_ == IntPtr.Zero)
				id_extractLocalized_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractLocalized", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __rsval;
				// When the object's type is exactly this class, a normal virtual Java call is
				// made. For a C# subclass, the call is nonvirtual and targets this Java class's
				// implementation. A virtual call would dispatch back into the C# override, so a
				// base call from that override would recurse.
				if (GetType () == ThresholdType)
					__rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_extractLocalized_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLocalized", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls of getDataTimestamp.
		/// </summary>
		static Delegate cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetGetDataTimestamp_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetDataTimestamp_Lorg_mapsforge_core_model_Tile_);
			return cb_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// The Tile argument is resolved as an existing peer without taking ownership. The long
		/// result crosses JNI as a primitive, so no reference has to be created.
		/// </summary>
		static long n_GetDataTimestamp_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetDataTimestamp (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Each subclass decides which timestamp applies to a given tile.
		/// </summary>
		[global::Android.Runtime.Register ("getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J", "GetGetDataTimestamp_Lorg_mapsforge_core_model_Tile_Handler")]
		public abstract long GetDataTimestamp (global::Org.Mapsforge.Core.Model.Tile p0);

		/// <summary>
		/// Caches the delegate for the one-tile form of readLabels.
		/// </summary>
		static Delegate cb_readLabels_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadLabels_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readLabels_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readLabels_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadLabels_Lorg_mapsforge_core_model_Tile_);
			return cb_readLabels_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Resolves the receiver and the tile, calls the possibly overridden ReadLabels, and
		/// returns a local reference to the MapReadResult.
		/// </summary>
		static IntPtr n_ReadLabels_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadLabels (p0));
		}
#pragma warning restore 0169

		static IntPtr id_readLabels_Lorg_mapsforge_core_model_Tile_;
		/// <summary>
		/// Virtual with a Java body: calling it runs Java's one-tile readLabels unless a C#
		/// subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("readLabels", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadLabels_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadLabels (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_readLabels_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readLabels_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readLabels", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [1];
			// The Tile is passed as its existing Java handle. No local reference is created here,
			// so there is nothing to free and no try/finally.
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __rsval;
			// Uses the same virtual/nonvirtual split as ExtractLocalized. GetObject with
			// TransferLocalRef wraps the returned MapReadResult and takes over its local
			// reference.
			if (GetType () == ThresholdType)
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readLabels_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLabels", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for the two-tile form of readLabels, which is registered separately
		/// because its signature differs.
		/// </summary>
		static Delegate cb_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
			return cb_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Both tile arguments are looked up as existing peers in the order Java passed them, then
		/// handed to the two-tile override unchanged.
		/// </summary>
		static IntPtr n_ReadLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadLabels (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		[global::Android.Runtime.Register ("readLabels", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadLabels (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			// Resolves the two-tile method ID lazily. It is a separate cache from the one-tile
			// overload.
			if (id_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readLabels", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __rsval;
			// The dispatch choice is the same as in the other virtual wrappers, but with a
			// two-element argument array holding p0 then p1.
			if (GetType () == ThresholdType)
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readLabels_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLabels", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for the one-tile form of readMapData.
		/// </summary>
		static Delegate cb_readMapData_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadMapData_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readMapData_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readMapData_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_mapsforge_core_model_Tile_);
			return cb_readMapData_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Forwards Java's one-tile readMapData to the abstract C# implementation and returns a
		/// local reference to its result.
		/// </summary>
		static IntPtr n_ReadMapData_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadMapData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: a subclass must produce the map data for a single tile.
		/// </summary>
		[global::Android.Runtime.Register ("readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadMapData_Lorg_mapsforge_core_model_Tile_Handler")]
		public abstract global::Org.Mapsforge.Map.Datastore.MapReadResult ReadMapData (global::Org.Mapsforge.Core.Model.Tile p0);

		/// <summary>
		/// Caches the delegate for the two-tile form of readMapData.
		/// </summary>
		static Delegate cb_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
			return cb_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		}

		static IntPtr n_ReadMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadMapData (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for the two-tile readMapData, which, unlike the one-tile form, has a
		/// Java body callable from C#.
		/// </summary>
		static IntPtr id_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		[global::Android.Runtime.Register ("readMapData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadMapData (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			if (id_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __rsval;
			// A C# subclass that does not override this still runs Java's implementation through
			// the nonvirtual branch.
			if (GetType () == ThresholdType)
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readMapData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMapData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for the one-tile form of readPoiData.
		/// </summary>
		static Delegate cb_readPoiData_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readPoiData_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readPoiData_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_mapsforge_core_model_Tile_);
			return cb_readPoiData_Lorg_mapsforge_core_model_Tile_;
		}

		static IntPtr n_ReadPoiData_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadPoiData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: a subclass must supply point-of-interest data for a single tile.
		/// </summary>
		[global::Android.Runtime.Register ("readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler")]
		public abstract global::Org.Mapsforge.Map.Datastore.MapReadResult ReadPoiData (global::Org.Mapsforge.Core.Model.Tile p0);

		/// <summary>
		/// Caches the delegate for the two-tile form of readPoiData.
		/// </summary>
		static Delegate cb_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
			return cb_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Resolves both tiles without taking ownership and forwards them to the two-tile override
		/// in the same order.
		/// </summary>
		static IntPtr n_ReadPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadPoiData (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		[global::Android.Runtime.Register ("readPoiData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadPoiData (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			// Resolves and caches the two-tile readPoiData method ID on first call.
			if (id_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __rsval;
			// Uses the same dispatch split as the other virtual wrappers, so a subclass's base
			// call reaches Java's code and not its own override.
			if (GetType () == ThresholdType)
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod  (Handle, id_readPoiData_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPoiData", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for Java calls of startPosition.
		/// </summary>
		static Delegate cb_startPosition;
#pragma warning disable 0169
		static Delegate GetStartPositionHandler ()
		{
			if (cb_startPosition == null)
				cb_startPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartPosition);
			return cb_startPosition;
		}

		/// <summary>
		/// Returns the override's LatLong to Java as a new local reference.
		/// </summary>
		static IntPtr n_StartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartPosition ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: the subclass chooses the initial map position.
		/// </summary>
		[global::Android.Runtime.Register ("startPosition", "()Lorg/mapsforge/core/model/LatLong;", "GetStartPositionHandler")]
		public abstract global::Org.Mapsforge.Core.Model.LatLong StartPosition ();

		/// <summary>
		/// Caches the delegate for Java calls of startZoomLevel.
		/// </summary>
		static Delegate cb_startZoomLevel;
#pragma warning disable 0169
		static Delegate GetStartZoomLevelHandler ()
		{
			if (cb_startZoomLevel == null)
				cb_startZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartZoomLevel);
			return cb_startZoomLevel;
		}

		/// <summary>
		/// The result is a Java Byte object, not a primitive byte, so it crosses JNI as a reference
		/// like the other object results.
		/// </summary>
		static IntPtr n_StartZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartZoomLevel ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, and typed as a boxed Java Byte, so an override returns an object rather than a
		/// plain number.
		/// </summary>
		[global::Android.Runtime.Register ("startZoomLevel", "()Ljava/lang/Byte;", "GetStartZoomLevelHandler")]
		public abstract global::Java.Lang.Byte StartZoomLevel ();

		/// <summary>
		/// Caches the delegate for Java calls of supportsTile.
		/// </summary>
		static Delegate cb_supportsTile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetSupportsTile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_supportsTile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_supportsTile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsTile_Lorg_mapsforge_core_model_Tile_);
			return cb_supportsTile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// The bool result is returned directly as a primitive. Only the Tile argument needs
		/// conversion.
		/// </summary>
		static bool n_SupportsTile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsTile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: the subclass decides whether it can serve a given tile.
		/// </summary>
		[global::Android.Runtime.Register ("supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z", "GetSupportsTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public abstract bool SupportsTile (global::Org.Mapsforge.Core.Model.Tile p0);

		/// <summary>
		/// Caches the delegate for Java calls of wayAsLabelTagFilter.
		/// </summary>
		static Delegate cb_wayAsLabelTagFilter_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWayAsLabelTagFilter_Ljava_util_List_Handler ()
		{
			if (cb_wayAsLabelTagFilter_Ljava_util_List_ == null)
				cb_wayAsLabelTagFilter_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WayAsLabelTagFilter_Ljava_util_List_);
			return cb_wayAsLabelTagFilter_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List as a JavaList of Tag without taking ownership, so the
		/// override reads the Java list through that wrapper.
		/// </summary>
		static bool n_WayAsLabelTagFilter_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Datastore.MapDataStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.WayAsLabelTagFilter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_wayAsLabelTagFilter_Ljava_util_List_;
		[global::Android.Runtime.Register ("wayAsLabelTagFilter", "(Ljava/util/List;)Z", "GetWayAsLabelTagFilter_Ljava_util_List_Handler")]
		public virtual unsafe bool WayAsLabelTagFilter (global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Model.Tag> p0)
		{
			// Resolves and caches the method ID for the virtual-call branch on first use.
			if (id_wayAsLabelTagFilter_Ljava_util_List_ == IntPtr.Zero)
				id_wayAsLabelTagFilter_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "wayAsLabelTagFilter", "(Ljava/util/List;)Z");
			// Converts the managed list into a Java list local reference for the call. The finally
			// releases it even if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Model.Tag>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __rsval;
				// A plain virtual call is made for this exact type, and a nonvirtual call for a C#
				// subclass, matching the other wrappers. The boolean comes back as a primitive, so
				// no result reference needs handling.
				if (GetType () == ThresholdType)
					__rsval = JNIEnv.CallBooleanMethod  (Handle, id_wayAsLabelTagFilter_Ljava_util_List_, __args);
				else
					__rsval = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wayAsLabelTagFilter", "(Ljava/util/List;)Z"), __args);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
