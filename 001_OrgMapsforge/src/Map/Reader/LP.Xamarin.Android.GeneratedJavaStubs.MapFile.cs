/*
 * Exposes a Java map-file reader to managed code as a peer object whose members forward each call
 * across JNI. A managed call looks up and caches a JNI method or field id on first use. It then
 * calls the Java method virtually, or non-virtually on this class when the instance is a managed
 * subclass. In the other direction, the n_ callbacks let Java reach managed overrides: each wraps
 * the incoming JNI handles without taking ownership, calls the virtual member, and returns a fresh
 * local reference. Constructors create the Java object and adopt its reference as Handle, and
 * static properties read or write the Java class's static fields and a nested enum's constants.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Reader {
	/// <summary>
	/// RegisterAttribute binds this managed type to the named Java class, and DoNotGenerateAcw
	/// keeps the build from emitting a Java callable wrapper for it, so the existing Java class
	/// serves as the peer.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/reader/MapFile", DoNotGenerateAcw=true)]
	public class MapFile : global::Org.Mapsforge.Map.Datastore.MapDataStore {
		/// <summary>
		/// Ids of the three Java static fields exposed near the end of the class; each stays
		/// IntPtr.Zero until the first property access that needs it looks it up.
		/// </summary>
		static IntPtr TEST_MAP_FILE_jfieldId;
		static IntPtr wayFilterDistance_jfieldId;
		static IntPtr wayFilterEnabled_jfieldId;
		/// <summary>
		/// Cached JNI class handle for this Java class; `new` hides the base type's field so this
		/// class keeps its own handle rather than sharing the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass searches for the class only while java_class_handle is still zero and stores
		/// the result through the ref, so later reads return the cached handle; every method id,
		/// field id and nonvirtual call in this class resolves against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/reader/MapFile", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: each wrapper compares GetType() to ThresholdType, and for a
		/// subclass it makes its nonvirtual call on this class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapFile); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected MapFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached id of the two-String Java constructor, used only when the instance is exactly
		/// MapFile.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates the Java object from two strings and adopts it as this peer's Handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe MapFile (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is nonzero here only when the runtime
			// already attached a Java object to this instance, and then no second object may be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// NewString returns JNI local references holding copies of the managed strings; the
			// finally block frees them on every path, including the early subclass return.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The stackalloc buffer lives until the constructor returns, which covers both
				// StartCreateInstance and FinishCreateInstance reading the arguments.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass must be created through its own Java type, found from
				// GetType() plus the signature, so that Java calls on it reach the subclass's
				// overrides; using class_ref here would build a plain MapFile instead.
				if (GetType () != typeof (MapFile)) {
					// StartCreateInstance allocates the object, and SetHandle with
					// TransferLocalRef takes ownership of its local reference; this must happen
					// first because FinishCreateInstance reads Handle when it runs the Java
					// constructor with the same arguments.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The method id is looked up once and kept in the static field for every later
				// construction.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The string references are released only after FinishCreateInstance has run,
				// because the Java constructor reads them during that call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached id of the one-String Java constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// Same steps as the two-string constructor, with a single string argument and a single
		/// local reference to free.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapFile (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (MapFile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached id of the File-and-String Java constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/io/File;Ljava/lang/String;)V", "")]
		public unsafe MapFile (global::Java.IO.File p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference; the File is already a Java object whose
			// existing handle JValue carries, so the finally block releases just native_p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (MapFile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_ctor_Ljava_io_File_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe MapFile (global::Java.IO.File p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// With no local reference created, this constructor needs no try/finally; the File's
			// own handle goes straight into the argument buffer.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (MapFile)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getMapFileHeader callback, created on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_getMapFileHeader;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on MapFileHeader; the runtime
		/// calls it by that name to get the native callback when it binds Java methods to a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetMapFileHeaderHandler ()
		{
			if (cb_getMapFileHeader == null)
				cb_getMapFileHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapFileHeader);
			return cb_getMapFileHeader;
		}

		/// <summary>
		/// Java invokes this when getMapFileHeader runs on an object whose managed peer may
		/// override the property. DoNotTransfer leaves native__this owned by the JNI frame, and
		/// ToLocalJniHandle hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetMapFileHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapFileHeader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id of getMapFileHeader on this class.
		/// </summary>
		static IntPtr id_getMapFileHeader;
		public virtual unsafe global::Org.Mapsforge.Map.Reader.Header.MapFileHeader MapFileHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='getMapFileHeader' and count(parameter)=0]"
			[Register ("getMapFileHeader", "()Lorg/mapsforge/map/reader/header/MapFileHeader;", "GetGetMapFileHeaderHandler")]
			get {
				if (id_getMapFileHeader == IntPtr.Zero)
					id_getMapFileHeader = JNIEnv.GetMethodID (class_ref, "getMapFileHeader", "()Lorg/mapsforge/map/reader/header/MapFileHeader;");
				// For an exact MapFile, the call is virtual and uses the cached id. For a
				// subclass, the id is looked up on ThresholdClass on every call and invoked
				// non-virtually, so that the Java body of this class runs instead of dispatching
				// back through the callback into a managed override that called base. In both
				// branches GetObject adopts the returned local reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.MapFileHeader> (JNIEnv.CallObjectMethod (Handle, id_getMapFileHeader), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.MapFileHeader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapFileHeader", "()Lorg/mapsforge/map/reader/header/MapFileHeader;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate cache for the getMapFileInfo callback, filled by the handler below on first
		/// use.
		/// </summary>
		static Delegate cb_getMapFileInfo;
#pragma warning disable 0169
		static Delegate GetGetMapFileInfoHandler ()
		{
			if (cb_getMapFileInfo == null)
				cb_getMapFileInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapFileInfo);
			return cb_getMapFileInfo;
		}

		/// <summary>
		/// Callback path for getMapFileInfo, which wraps the Java this without owning it and
		/// returns a new local reference to the managed property's value.
		/// </summary>
		static IntPtr n_GetMapFileInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapFileInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getMapFileInfo;
		public virtual unsafe global::Org.Mapsforge.Map.Reader.Header.MapFileInfo MapFileInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='getMapFileInfo' and count(parameter)=0]"
			[Register ("getMapFileInfo", "()Lorg/mapsforge/map/reader/header/MapFileInfo;", "GetGetMapFileInfoHandler")]
			get {
				// Same dispatch as MapFileHeader: a cached id and a virtual call for an exact
				// MapFile, and a freshly looked-up nonvirtual call for a subclass.
				if (id_getMapFileInfo == IntPtr.Zero)
					id_getMapFileInfo = JNIEnv.GetMethodID (class_ref, "getMapFileInfo", "()Lorg/mapsforge/map/reader/header/MapFileInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.MapFileInfo> (JNIEnv.CallObjectMethod (Handle, id_getMapFileInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.MapFileInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapFileInfo", "()Lorg/mapsforge/map/reader/header/MapFileInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate cache for the boundingBox callback.
		/// </summary>
		static Delegate cb_boundingBox;
#pragma warning disable 0169
		static Delegate GetBoundingBoxHandler ()
		{
			if (cb_boundingBox == null)
				cb_boundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BoundingBox);
			return cb_boundingBox;
		}

		/// <summary>
		/// Lets Java reach a managed BoundingBox override; the returned box crosses back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_BoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox ());
		}
#pragma warning restore 0169

		static IntPtr id_boundingBox;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='boundingBox' and count(parameter)=0]"
		[Register ("boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetBoundingBoxHandler")]
		public override unsafe global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox ()
		{
			// Overrides the data store's BoundingBox by asking the Java object; the result is
			// wrapped with ownership of the returned local reference.
			if (id_boundingBox == IntPtr.Zero)
				id_boundingBox = JNIEnv.GetMethodID (class_ref, "boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod (Handle, id_boundingBox), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Delegate cache for the close callback, built as an Action because the Java method
		/// returns void.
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
		/// Void callback: it wraps the Java this, runs the managed Close, and has nothing to
		/// convert back.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// Forwards Close to Java with no arguments, dispatching virtually or non-virtually in
			// the same way as the other members.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}


		/// <summary>
		/// Delegate cache for the getDataTimestamp callback, whose Func ends in long to match the
		/// Java J return type.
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
		/// The Tile argument is wrapped without taking ownership, since its reference belongs to
		/// the Java caller; the long result passes back as a primitive, with no reference
		/// conversion.
		/// </summary>
		static long n_GetDataTimestamp_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetDataTimestamp (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='getDataTimestamp' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J", "GetGetDataTimestamp_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe long GetDataTimestamp (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// The J in the signature makes the call return a Java long, read here through
			// CallLongMethod as a C# long; the Tile travels in the argument buffer as its existing
			// handle.
			if (id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod (Handle, id_getDataTimestamp_Lorg_mapsforge_core_model_Tile_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataTimestamp", "(Lorg/mapsforge/core/model/Tile;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getMapLanguages callback.
		/// </summary>
		static Delegate cb_getMapLanguages;
#pragma warning disable 0169
		static Delegate GetGetMapLanguagesHandler ()
		{
			if (cb_getMapLanguages == null)
				cb_getMapLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapLanguages);
			return cb_getMapLanguages;
		}

		/// <summary>
		/// NewArray builds a new Java String array from the managed string[] and returns it as a
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetMapLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMapLanguages ());
		}
#pragma warning restore 0169

		static IntPtr id_getMapLanguages;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='getMapLanguages' and count(parameter)=0]"
		[Register ("getMapLanguages", "()[Ljava/lang/String;", "GetGetMapLanguagesHandler")]
		public virtual unsafe string[] GetMapLanguages ()
		{
			// GetArray copies the returned Java String array into a new managed string[], and
			// TransferLocalRef lets it release the array's local reference afterwards.
			if (id_getMapLanguages == IntPtr.Zero)
				id_getMapLanguages = JNIEnv.GetMethodID (class_ref, "getMapLanguages", "()[Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getMapLanguages), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapLanguages", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate cache for the readMapData callback, which takes one Tile reference and returns
		/// one result reference.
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
		/// Converts the Tile handle into its managed wrapper, runs the managed ReadMapData, and
		/// returns the MapReadResult to Java as a new local reference.
		/// </summary>
		static IntPtr n_ReadMapData_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __ret = __this.ReadMapData (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_readMapData_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='readMapData' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadMapData_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadMapData (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// Reads map data for one tile from the Java object; the returned MapReadResult is
			// wrapped with ownership of its local reference.
			if (id_readMapData_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readMapData_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod (Handle, id_readMapData_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMapData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the readPoiData callback.
		/// </summary>
		static Delegate cb_readPoiData_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_readPoiData_Lorg_mapsforge_core_model_Tile_ == null)
				cb_readPoiData_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadPoiData_Lorg_mapsforge_core_model_Tile_);
			return cb_readPoiData_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Same flow as the ReadMapData callback, but it calls the managed ReadPoiData.
		/// </summary>
		static IntPtr n_ReadPoiData_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __ret = __this.ReadPoiData (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_readPoiData_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='readPoiData' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;", "GetReadPoiData_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe global::Org.Mapsforge.Map.Datastore.MapReadResult ReadPoiData (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// Uses the same Tile argument and MapReadResult return type as ReadMapData, but calls
			// readPoiData, so the two ids and signatures must stay distinct.
			if (id_readPoiData_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_readPoiData_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Map.Datastore.MapReadResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallObjectMethod (Handle, id_readPoiData_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPoiData", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/datastore/MapReadResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the restrictToZoomRange callback; the two sbyte parameters match the
		/// Java byte arguments in the BB signature.
		/// </summary>
		static Delegate cb_restrictToZoomRange_BB;
#pragma warning disable 0169
		static Delegate GetRestrictToZoomRange_BBHandler ()
		{
			if (cb_restrictToZoomRange_BB == null)
				cb_restrictToZoomRange_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_RestrictToZoomRange_BB);
			return cb_restrictToZoomRange_BB;
		}

		/// <summary>
		/// Java bytes arrive as sbyte values and are passed straight to the managed method, with no
		/// wrapping or ownership to handle.
		/// </summary>
		static void n_RestrictToZoomRange_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestrictToZoomRange (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id of restrictToZoomRange with two byte arguments.
		/// </summary>
		static IntPtr id_restrictToZoomRange_BB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='restrictToZoomRange' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("restrictToZoomRange", "(BB)V", "GetRestrictToZoomRange_BBHandler")]
		public virtual unsafe void RestrictToZoomRange (sbyte p0, sbyte p1)
		{
			// The two zoom values travel as signed bytes, so only -128 to 127 can be passed; a
			// zoom range of 10 to 16, for example, crosses as the values 10 and 16 unchanged.
			if (id_restrictToZoomRange_BB == IntPtr.Zero)
				id_restrictToZoomRange_BB = JNIEnv.GetMethodID (class_ref, "restrictToZoomRange", "(BB)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restrictToZoomRange_BB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restrictToZoomRange", "(BB)V"), __args);
		}


		/// <summary>
		/// Delegate cache for the startPosition callback.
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
		/// Returns the managed StartPosition result to Java as a new local reference.
		/// </summary>
		static IntPtr n_StartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartPosition ());
		}
#pragma warning restore 0169

		static IntPtr id_startPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='startPosition' and count(parameter)=0]"
		[Register ("startPosition", "()Lorg/mapsforge/core/model/LatLong;", "GetStartPositionHandler")]
		public override unsafe global::Org.Mapsforge.Core.Model.LatLong StartPosition ()
		{
			// Asks the Java object for its start position and wraps the returned LatLong with
			// ownership of the local reference.
			if (id_startPosition == IntPtr.Zero)
				id_startPosition = JNIEnv.GetMethodID (class_ref, "startPosition", "()Lorg/mapsforge/core/model/LatLong;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallObjectMethod (Handle, id_startPosition), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPosition", "()Lorg/mapsforge/core/model/LatLong;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the startZoomLevel callback; its Func returns IntPtr because the Java
		/// method returns a boxed Byte object, not a primitive.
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
		/// The boxed Java Byte returned by the managed StartZoomLevel goes back to Java as an
		/// object reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_StartZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartZoomLevel ());
		}
#pragma warning restore 0169

		static IntPtr id_startZoomLevel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='startZoomLevel' and count(parameter)=0]"
		[Register ("startZoomLevel", "()Ljava/lang/Byte;", "GetStartZoomLevelHandler")]
		public override unsafe global::Java.Lang.Byte StartZoomLevel ()
		{
			// Signature ()Ljava/lang/Byte; returns an object, so the result is wrapped as
			// Java.Lang.Byte rather than read as an sbyte.
			if (id_startZoomLevel == IntPtr.Zero)
				id_startZoomLevel = JNIEnv.GetMethodID (class_ref, "startZoomLevel", "()Ljava/lang/Byte;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (JNIEnv.CallObjectMethod (Handle, id_startZoomLevel), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startZoomLevel", "()Ljava/lang/Byte;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the supportsTile callback, which returns bool for the Java Z result.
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
		/// Wraps the Tile without ownership and returns the managed SupportsTile answer directly as
		/// a primitive.
		/// </summary>
		static bool n_SupportsTile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Reader.MapFile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SupportsTile (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_supportsTile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/method[@name='supportsTile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z", "GetSupportsTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public override unsafe bool SupportsTile (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			// The Z return type makes this a boolean call, so CallBooleanMethod and
			// CallNonvirtualBooleanMethod are used.
			if (id_supportsTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_supportsTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_supportsTile_Lorg_mapsforge_core_model_Tile_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsTile", "(Lorg/mapsforge/core/model/Tile;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Managed peer of the nested Java enum MapFile$Selector, bound to the existing Java class
		/// in the same way as its outer class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/reader/MapFile$Selector", DoNotGenerateAcw=true)]
		public sealed class Selector : global::Java.Lang.Enum {
			/// <summary>
			/// Field ids of the three enum constants, each looked up on first access.
			/// </summary>
			static IntPtr ALL_jfieldId;
			static IntPtr LABELS_jfieldId;
			static IntPtr POIS_jfieldId;
			/// <summary>
			/// Selector's own cached class handle; `new` hides the outer and base fields so that it
			/// resolves the nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;

			[Register ("ALL")]
			public static Selector All {
				get {
					// Only the field id is cached; each read fetches the constant from the Java
					// static field again and wraps the returned local reference with ownership.
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lorg/mapsforge/map/reader/MapFile$Selector;");
					return global::Java.Lang.Object.GetObject<Selector> (JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LABELS")]
			public static Selector Labels {
				get {
					// Same lazy lookup for LABELS; inside Selector, class_ref resolves to the
					// nested enum class, not to MapFile.
					if (LABELS_jfieldId == IntPtr.Zero)
						LABELS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LABELS", "Lorg/mapsforge/map/reader/MapFile$Selector;");
					return global::Java.Lang.Object.GetObject<Selector> (JNIEnv.GetStaticObjectField (class_ref, LABELS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("POIS")]
			public static Selector Pois {
				get {
					// Same lazy lookup for POIS against the nested enum class.
					if (POIS_jfieldId == IntPtr.Zero)
						POIS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POIS", "Lorg/mapsforge/map/reader/MapFile$Selector;");
					return global::Java.Lang.Object.GetObject<Selector> (JNIEnv.GetStaticObjectField (class_ref, POIS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FindClass caches the nested class handle in Selector's own java_class_handle, on the
			/// same terms as the outer class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/map/reader/MapFile$Selector", ref java_class_handle);
				}
			}

			/// <summary>
			/// Selector's ThresholdClass and ThresholdType point at the nested enum, so that
			/// inherited base-class calls dispatch against it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Selector); }
			}

			/// <summary>
			/// Internal, so only the runtime wraps enum constants it already holds; managed code
			/// obtains Selector values through the three static properties.
			/// </summary>
			internal Selector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		} /* class Selector */

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/field[@name='TEST_MAP_FILE']"
		[Register ("TEST_MAP_FILE")]
		public static global::Org.Mapsforge.Map.Reader.MapFile TestMapFile {
			get {
				// Reads the Java static TEST_MAP_FILE field on every access; only the field id is
				// kept, and the value is wrapped with ownership of its local reference.
				if (TEST_MAP_FILE_jfieldId == IntPtr.Zero)
					TEST_MAP_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_MAP_FILE", "Lorg/mapsforge/map/reader/MapFile;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.MapFile> (JNIEnv.GetStaticObjectField (class_ref, TEST_MAP_FILE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/field[@name='wayFilterDistance']"
		[Register ("wayFilterDistance")]
		public static int WayFilterDistance {
			get {
				// The getter and the setter each look up the id lazily, because either one may run
				// first.
				if (wayFilterDistance_jfieldId == IntPtr.Zero)
					wayFilterDistance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterDistance", "I");
				return JNIEnv.GetStaticIntField (class_ref, wayFilterDistance_jfieldId);
			}
			set {
				if (wayFilterDistance_jfieldId == IntPtr.Zero)
					wayFilterDistance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterDistance", "I");
				// Writes the Java static int field, which belongs to the class rather than to any
				// one MapFile instance.
				JNIEnv.SetStaticField (class_ref, wayFilterDistance_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.reader']/class[@name='MapFile']/field[@name='wayFilterEnabled']"
		[Register ("wayFilterEnabled")]
		public static bool WayFilterEnabled {
			get {
				// Z marks a Java boolean static field; the id is shared by the getter and the
				// setter, and either one fills it on first use.
				if (wayFilterEnabled_jfieldId == IntPtr.Zero)
					wayFilterEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterEnabled", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, wayFilterEnabled_jfieldId);
			}
			set {
				if (wayFilterEnabled_jfieldId == IntPtr.Zero)
					wayFilterEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wayFilterEnabled", "Z");
				// Sets the class-wide Java boolean field, which, being static, is not tied to any
				// one instance.
				JNIEnv.SetStaticField (class_ref, wayFilterEnabled_jfieldId, value);
			}
		}
	
	}
}
