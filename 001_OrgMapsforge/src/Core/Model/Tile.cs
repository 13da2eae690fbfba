/*
 * Wraps a Java tile object so C# code can read and write its five instance fields, create new
 * instances, ask for neighbouring, parent and boundary objects, and call a few static helpers.
 * Every operation is forwarded through JNI to the Java class. Each member looks up its JNI field
 * or method ID on first use and caches it in a static IntPtr, then calls through the instance's
 * Handle or through the cached class reference. Object results come back as local references that
 * the returned managed wrapper takes over. Virtual members are paired with static n_ callbacks and
 * handler factories, so Java can call into managed subclasses that override them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Core.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']"
	[global::Android.Runtime.Register ("org/mapsforge/core/model/Tile", DoNotGenerateAcw=true)]
	public class Tile : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/field[@name='mapSize']"
		[Register ("mapSize")]
		public long MapSize {
			// Reads the Java long field. "J" is the JNI type code for long, and it must match the
			// Java field's declared type or the lookup fails.
			get {
				// The field ID is looked up only on first access and kept in the static below;
				// zero means it is not resolved yet. Getter and setter share one cache, so
				// whichever runs first fills it.
				if (mapSize_jfieldId == IntPtr.Zero)
					mapSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mapSize", "J");
				// Reads from the Java object on every access and keeps no copy on the managed
				// side, so a value written from Java is seen at once.
				return JNIEnv.GetLongField (Handle, mapSize_jfieldId);
			}
			// Setting is allowed in both directions because the wrapped Java field is writable
			// through JNI.
			set {
				if (mapSize_jfieldId == IntPtr.Zero)
					mapSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mapSize", "J");
				// The C# type of value (long) selects the SetField overload, which must agree with
				// the "J" signature used for the ID.
				JNIEnv.SetField (Handle, mapSize_jfieldId, value);
			}
		}
		/// <summary>
		/// Kept static and shared by all instances because a JNI field ID belongs to the class, not
		/// to any single object.
		/// </summary>
		static IntPtr mapSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/field[@name='tileSize']"
		[Register ("tileSize")]
		public int TileSize {
			// Same lazy lookup and direct read as MapSize, with "I" marking a Java int field.
			get {
				if (tileSize_jfieldId == IntPtr.Zero)
					tileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "tileSize", "I");
				return JNIEnv.GetIntField (Handle, tileSize_jfieldId);
			}
			set {
				if (tileSize_jfieldId == IntPtr.Zero)
					tileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "tileSize", "I");
				JNIEnv.SetField (Handle, tileSize_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached int field ID shared by every Tile wrapper.
		/// </summary>
		static IntPtr tileSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/field[@name='tileX']"
		[Register ("tileX")]
		public int TileX {
			// Same pattern again. Reading TileX and then TileY makes two separate JNI reads, so a
			// concurrent Java write between them can produce a mixed pair.
			get {
				if (tileX_jfieldId == IntPtr.Zero)
					tileX_jfieldId = JNIEnv.GetFieldID (class_ref, "tileX", "I");
				return JNIEnv.GetIntField (Handle, tileX_jfieldId);
			}
			set {
				if (tileX_jfieldId == IntPtr.Zero)
					tileX_jfieldId = JNIEnv.GetFieldID (class_ref, "tileX", "I");
				JNIEnv.SetField (Handle, tileX_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached ID for the tileX field; stays zero until TileX is first read or written.
		/// </summary>
		static IntPtr tileX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/field[@name='tileY']"
		[Register ("tileY")]
		public int TileY {
			get {
				if (tileY_jfieldId == IntPtr.Zero)
					tileY_jfieldId = JNIEnv.GetFieldID (class_ref, "tileY", "I");
				return JNIEnv.GetIntField (Handle, tileY_jfieldId);
			}
			set {
				if (tileY_jfieldId == IntPtr.Zero)
					tileY_jfieldId = JNIEnv.GetFieldID (class_ref, "tileY", "I");
				JNIEnv.SetField (Handle, tileY_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached ID for the tileY field, filled lazily by either accessor.
		/// </summary>
		static IntPtr tileY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/field[@name='zoomLevel']"
		[Register ("zoomLevel")]
		public sbyte ZoomLevel {
			// Java byte is signed, which is why this property is sbyte. "B" selects the byte field
			// and GetByteField reads it, so only values from -128 to 127 can pass through.
			get {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "B");
				return JNIEnv.GetByteField (Handle, zoomLevel_jfieldId);
			}
			set {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "B");
				// The sbyte value selects the byte overload of SetField, matching the "B"
				// descriptor above.
				JNIEnv.SetField (Handle, zoomLevel_jfieldId, value);
			}
		}
		static IntPtr zoomLevel_jfieldId;

		/// <summary>
		/// Holds the class reference that FindClass fills in through its ref parameter. It stays
		/// zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class by its slash-separated JNI name on the first call
				// and reuses java_class_handle afterwards. As a result, every field and method ID
				// lookup in this type resolves against the same class.
				return JNIEnv.FindClass ("org/mapsforge/core/model/Tile", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies are used when a call arrives through a
		/// managed subclass; see the GetType checks in the virtual members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each virtual member compares this with GetType() to tell a plain Tile from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Tile); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object. transfer says whether this
		/// wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected Tile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/constructor[@name='Tile' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IIBI)V", "")]
		public unsafe Tile (int p0, int p1, sbyte p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when the
			// runtime builds a managed wrapper for an object that Java created. Returning early
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java constructor: int, int, byte, int, returning void. Its
			// order must match the order of the values in __args.
			const string __id = "(IIBI)V";
			// The four arguments only need to live for the duration of the JNI call, so stack
			// memory is enough.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass, the Java object must be of the subclass's own Java type so
			// that Java calls to overridden methods reach the managed overrides. Creation is
			// therefore keyed on GetType() instead of the cached Tile class.
			if (GetType () != typeof (Tile)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the constructor on the object that StartCreateInstance
				// allocated. SetHandle must come first so both halves refer to the same object.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is cached like the field IDs; "<init>" is the JNI name for a
			// constructor.
			if (id_ctor_IIBI == IntPtr.Zero)
				id_ctor_IIBI = JNIEnv.GetMethodID (class_ref, "<init>", "(IIBI)V");
			// The local reference from StartCreateInstance is handed to this wrapper, which
			// becomes responsible for it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIBI, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIBI, __args);
		}
		/// <summary>
		/// Static constructor ID, filled on the first direct construction of a plain Tile.
		/// </summary>
		static IntPtr id_ctor_IIBI;

		/// <summary>
		/// Set by GetGetAboveHandler so the callback delegate is built only once and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate cb_getAbove;
		/// <summary>
		/// Cached method ID for getAbove, shared by all instances.
		/// </summary>
		static IntPtr id_getAbove;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getAbove' and count(parameter)=0]"
		public virtual Tile Above {
			// The third Register argument names the handler factory the runtime uses when a
			// managed subclass overrides Above. That routing sends Java calls to getAbove into
			// n_GetAbove.
			[Register ("getAbove", "()Lorg/mapsforge/core/model/Tile;", "GetGetAboveHandler")]
			get {
				// Resolved against the Tile class on first use; every later read of Above reuses
				// it.
				if (id_getAbove == IntPtr.Zero)
					id_getAbove = JNIEnv.GetMethodID (class_ref, "getAbove", "()Lorg/mapsforge/core/model/Tile;");

				// A plain Tile uses an ordinary virtual call. A subclass calls Tile's Java
				// implementation non-virtually, because a virtual call could dispatch back into
				// the managed override and recurse. The method ID in that branch is looked up on
				// every call instead of being read from the cache.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getAbove), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAbove", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the delegate that Java's native method registration binds to getAbove. It is
		/// created on first request and then reused.
		/// </summary>
		static Delegate GetGetAboveHandler ()
		{
			if (cb_getAbove == null)
				cb_getAbove = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAbove);
			return cb_getAbove;
		}

		/// <summary>
		/// Entry point when Java calls getAbove on an object backed by a managed subclass. The
		/// incoming this-reference is borrowed (DoNotTransfer), the managed and possibly overridden
		/// Above is read, and the result goes back as a new local reference that the Java caller
		/// then owns.
		/// </summary>
		static IntPtr n_GetAbove (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Above);
		}
#pragma warning restore 169

		/// <summary>
		/// Callback and method ID for AboveLeft follow the same lazy scheme as Above.
		/// </summary>
		static Delegate cb_getAboveLeft;
		static IntPtr id_getAboveLeft;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getAboveLeft' and count(parameter)=0]"
		public virtual Tile AboveLeft {
			[Register ("getAboveLeft", "()Lorg/mapsforge/core/model/Tile;", "GetGetAboveLeftHandler")]
			get {
				if (id_getAboveLeft == IntPtr.Zero)
					id_getAboveLeft = JNIEnv.GetMethodID (class_ref, "getAboveLeft", "()Lorg/mapsforge/core/model/Tile;");

				// Same split between virtual and non-virtual dispatch as in Above, so a subclass
				// override that calls base does not loop.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getAboveLeft), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAboveLeft", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAboveLeftHandler ()
		{
			if (cb_getAboveLeft == null)
				cb_getAboveLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAboveLeft);
			return cb_getAboveLeft;
		}

		static IntPtr n_GetAboveLeft (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges Java's getAboveLeft to the managed AboveLeft property for overriding
			// subclasses.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AboveLeft);
		}
#pragma warning restore 169

		static Delegate cb_getAboveRight;
		static IntPtr id_getAboveRight;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getAboveRight' and count(parameter)=0]"
		public virtual Tile AboveRight {
			[Register ("getAboveRight", "()Lorg/mapsforge/core/model/Tile;", "GetGetAboveRightHandler")]
			get {
				if (id_getAboveRight == IntPtr.Zero)
					id_getAboveRight = JNIEnv.GetMethodID (class_ref, "getAboveRight", "()Lorg/mapsforge/core/model/Tile;");

				// Dispatch identical to Above; only the Java method name differs.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod (Handle, id_getAboveRight), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAboveRight", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAboveRightHandler ()
		{
			if (cb_getAboveRight == null)
				cb_getAboveRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAboveRight);
			return cb_getAboveRight;
		}

		static IntPtr n_GetAboveRight (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed AboveRight result into a local reference for the calling Java
			// code.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AboveRight);
		}
#pragma warning restore 169

		static Delegate cb_getBelow;
		static IntPtr id_getBelow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBelow' and count(parameter)=0]"
		public virtual Tile Below {
			[Register ("getBelow", "()Lorg/mapsforge/core/model/Tile;", "GetGetBelowHandler")]
			get {
				if (id_getBelow == IntPtr.Zero)
					id_getBelow = JNIEnv.GetMethodID (class_ref, "getBelow", "()Lorg/mapsforge/core/model/Tile;");

				// Below uses the same virtual or non-virtual choice; its result wraps a fresh
				// local reference from the call.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getBelow), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBelow", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBelowHandler ()
		{
			if (cb_getBelow == null)
				cb_getBelow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelow);
			return cb_getBelow;
		}

		static IntPtr n_GetBelow (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Java's getBelow, used only when a managed subclass overrides Below.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Below);
		}
#pragma warning restore 169

		static Delegate cb_getBelowLeft;
		static IntPtr id_getBelowLeft;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBelowLeft' and count(parameter)=0]"
		public virtual Tile BelowLeft {
			[Register ("getBelowLeft", "()Lorg/mapsforge/core/model/Tile;", "GetGetBelowLeftHandler")]
			get {
				if (id_getBelowLeft == IntPtr.Zero)
					id_getBelowLeft = JNIEnv.GetMethodID (class_ref, "getBelowLeft", "()Lorg/mapsforge/core/model/Tile;");

				// Same dispatch rule as the other neighbour properties.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getBelowLeft), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBelowLeft", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBelowLeftHandler ()
		{
			if (cb_getBelowLeft == null)
				cb_getBelowLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelowLeft);
			return cb_getBelowLeft;
		}

		static IntPtr n_GetBelowLeft (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BelowLeft);
		}
#pragma warning restore 169

		static Delegate cb_getBelowRight;
		static IntPtr id_getBelowRight;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBelowRight' and count(parameter)=0]"
		public virtual Tile BelowRight {
			[Register ("getBelowRight", "()Lorg/mapsforge/core/model/Tile;", "GetGetBelowRightHandler")]
			get {
				if (id_getBelowRight == IntPtr.Zero)
					id_getBelowRight = JNIEnv.GetMethodID (class_ref, "getBelowRight", "()Lorg/mapsforge/core/model/Tile;");

				// Same dispatch rule; the returned Tile wrapper takes ownership of the local
				// reference from the call.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getBelowRight), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBelowRight", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBelowRightHandler ()
		{
			if (cb_getBelowRight == null)
				cb_getBelowRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelowRight);
			return cb_getBelowRight;
		}

		static IntPtr n_GetBelowRight (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BelowRight);
		}
#pragma warning restore 169

		static Delegate cb_getBoundaryAbsolute;
		static IntPtr id_getBoundaryAbsolute;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBoundaryAbsolute' and count(parameter)=0]"
		public virtual Rectangle BoundaryAbsolute {
			// Returns a Rectangle wrapper instead of a Tile, so the descriptor's return type and
			// the GetObject type argument both name Rectangle; the two must stay in step.
			[Register ("getBoundaryAbsolute", "()Lorg/mapsforge/core/model/Rectangle;", "GetGetBoundaryAbsoluteHandler")]
			get {
				if (id_getBoundaryAbsolute == IntPtr.Zero)
					id_getBoundaryAbsolute = JNIEnv.GetMethodID (class_ref, "getBoundaryAbsolute", "()Lorg/mapsforge/core/model/Rectangle;");

				// The object-returning JNI call yields a local reference, and TransferLocalRef
				// passes it to the Rectangle wrapper.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Rectangle> (JNIEnv.CallObjectMethod  (Handle, id_getBoundaryAbsolute), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Rectangle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundaryAbsolute", "()Lorg/mapsforge/core/model/Rectangle;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBoundaryAbsoluteHandler ()
		{
			if (cb_getBoundaryAbsolute == null)
				cb_getBoundaryAbsolute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundaryAbsolute);
			return cb_getBoundaryAbsolute;
		}

		static IntPtr n_GetBoundaryAbsolute (IntPtr jnienv, IntPtr native__this)
		{
			// Any Rectangle produced by a managed override is turned back into a Java reference
			// for the Java caller.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BoundaryAbsolute);
		}
#pragma warning restore 169

		static Delegate cb_getBoundaryRelative;
		static IntPtr id_getBoundaryRelative;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBoundaryRelative' and count(parameter)=0]"
		public virtual Rectangle BoundaryRelative {
			// BoundaryRelative follows BoundaryAbsolute exactly, differing only in the Java method
			// it calls.
			[Register ("getBoundaryRelative", "()Lorg/mapsforge/core/model/Rectangle;", "GetGetBoundaryRelativeHandler")]
			get {
				if (id_getBoundaryRelative == IntPtr.Zero)
					id_getBoundaryRelative = JNIEnv.GetMethodID (class_ref, "getBoundaryRelative", "()Lorg/mapsforge/core/model/Rectangle;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Rectangle> (JNIEnv.CallObjectMethod  (Handle, id_getBoundaryRelative), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Rectangle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundaryRelative", "()Lorg/mapsforge/core/model/Rectangle;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBoundaryRelativeHandler ()
		{
			if (cb_getBoundaryRelative == null)
				cb_getBoundaryRelative = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundaryRelative);
			return cb_getBoundaryRelative;
		}

		static IntPtr n_GetBoundaryRelative (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BoundaryRelative);
		}
#pragma warning restore 169

		static Delegate cb_getBoundingBox;
		static IntPtr id_getBoundingBox;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBoundingBox' and count(parameter)=0]"
		public virtual BoundingBox BoundingBox {
			// Returns a BoundingBox wrapper through the same lazily cached method ID scheme.
			[Register ("getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetGetBoundingBoxHandler")]
			get {
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the managed BoundingBox result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BoundingBox);
		}
#pragma warning restore 169

		static Delegate cb_getLeft;
		static IntPtr id_getLeft;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getLeft' and count(parameter)=0]"
		public virtual Tile Left {
			[Register ("getLeft", "()Lorg/mapsforge/core/model/Tile;", "GetGetLeftHandler")]
			get {
				if (id_getLeft == IntPtr.Zero)
					id_getLeft = JNIEnv.GetMethodID (class_ref, "getLeft", "()Lorg/mapsforge/core/model/Tile;");

				// Left uses the same dispatch as the other neighbour getters.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getLeft), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeft", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLeftHandler ()
		{
			if (cb_getLeft == null)
				cb_getLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeft);
			return cb_getLeft;
		}

		static IntPtr n_GetLeft (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Left);
		}
#pragma warning restore 169

		static Delegate cb_getNeighbours;
		static IntPtr id_getNeighbours;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getNeighbours' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.ICollection<Tile> Neighbours {
			// The Java method returns java.util.Set, so the descriptor names Set. The result is
			// wrapped in JavaSet<Tile>, which forwards collection operations to the Java set, and
			// is exposed as ICollection<Tile>.
			[Register ("getNeighbours", "()Ljava/util/Set;", "GetGetNeighboursHandler")]
			get {
				if (id_getNeighbours == IntPtr.Zero)
					id_getNeighbours = JNIEnv.GetMethodID (class_ref, "getNeighbours", "()Ljava/util/Set;");

				// FromJniHandle takes ownership of the local reference returned by the call, the
				// same way GetObject does for single objects.
				if (GetType () == ThresholdType)
					return JavaSet<global::Org.Mapsforge.Core.Model.Tile>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getNeighbours), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<global::Org.Mapsforge.Core.Model.Tile>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNeighbours", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNeighboursHandler ()
		{
			if (cb_getNeighbours == null)
				cb_getNeighbours = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNeighbours);
			return cb_getNeighbours;
		}

		static IntPtr n_GetNeighbours (IntPtr jnienv, IntPtr native__this)
		{
			// A managed override may return any ICollection<Tile>; JavaSet.ToLocalJniHandle
			// converts it into a Java Set reference for the caller.
			return JavaSet<global::Org.Mapsforge.Core.Model.Tile>.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Neighbours);
		}
#pragma warning restore 169

		static Delegate cb_getOrigin;
		static IntPtr id_getOrigin;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getOrigin' and count(parameter)=0]"
		public virtual Point Origin {
			// Returns a Point wrapper; otherwise it follows the same steps as the boundary
			// properties.
			[Register ("getOrigin", "()Lorg/mapsforge/core/model/Point;", "GetGetOriginHandler")]
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lorg/mapsforge/core/model/Point;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Lorg/mapsforge/core/model/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
			return cb_getOrigin;
		}

		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			// Converts an overriding subclass's Point result back into a Java reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Origin);
		}
#pragma warning restore 169

		static Delegate cb_getParent;
		static IntPtr id_getParent;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getParent' and count(parameter)=0]"
		public virtual Tile Parent {
			[Register ("getParent", "()Lorg/mapsforge/core/model/Tile;", "GetGetParentHandler")]
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Lorg/mapsforge/core/model/Tile;");

				// Parent uses the same virtual or non-virtual choice as the neighbour getters.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParent", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
			return cb_getParent;
		}

		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Java's getParent when a managed subclass supplies its own Parent.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Parent);
		}
#pragma warning restore 169

		static Delegate cb_getRight;
		static IntPtr id_getRight;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getRight' and count(parameter)=0]"
		public virtual Tile Right {
			[Register ("getRight", "()Lorg/mapsforge/core/model/Tile;", "GetGetRightHandler")]
			get {
				if (id_getRight == IntPtr.Zero)
					id_getRight = JNIEnv.GetMethodID (class_ref, "getRight", "()Lorg/mapsforge/core/model/Tile;");

				// Right completes the set of single-neighbour getters and uses the same dispatch.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallObjectMethod  (Handle, id_getRight), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRight", "()Lorg/mapsforge/core/model/Tile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRightHandler ()
		{
			if (cb_getRight == null)
				cb_getRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRight);
			return cb_getRight;
		}

		static IntPtr n_GetRight (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Right);
		}
#pragma warning restore 169

		/// <summary>
		/// Static members have no receiver, so there is no Handle, no ThresholdType check and no
		/// callback pair; only the static method ID is cached.
		/// </summary>
		static IntPtr id_getBoundaryAbsolute_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBoundaryAbsolute' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getBoundaryAbsolute", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Rectangle;", "")]
		public static unsafe Rectangle GetBoundaryAbsolute (Tile p0, Tile p1)
		{
			// GetStaticMethodID is required here; an ID from GetMethodID would not be valid for a
			// static call.
			if (id_getBoundaryAbsolute_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getBoundaryAbsolute_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "getBoundaryAbsolute", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Rectangle;");
			JValue* __args = stackalloc JValue [2];
			// Each Tile argument is passed to Java as its underlying reference, so both Tile
			// objects must stay alive until the call returns.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call targets the class reference itself rather than an instance.
			var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getBoundaryAbsolute_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args);
			// The Java method returns a new local reference, which the Rectangle wrapper takes
			// over.
			return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Rectangle> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getBoundingBox_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getBoundingBox' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getBoundingBox", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/BoundingBox;", "")]
		public static unsafe BoundingBox GetBoundingBox (Tile p0, Tile p1)
		{
			// Same static call pattern as GetBoundaryAbsolute, returning a BoundingBox wrapper.
			if (id_getBoundingBox_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getBoundingBox_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "getBoundingBox", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/BoundingBox;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getBoundingBox_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args);
			return Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.BoundingBox> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for getMaxTileNumber, which takes a single Java byte.
		/// </summary>
		static IntPtr id_getMaxTileNumber_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getMaxTileNumber' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("getMaxTileNumber", "(B)I", "")]
		public static unsafe int GetMaxTileNumber (sbyte p0)
		{
			if (id_getMaxTileNumber_B == IntPtr.Zero)
				id_getMaxTileNumber_B = JNIEnv.GetStaticMethodID (class_ref, "getMaxTileNumber", "(B)I");
			// The sbyte argument maps directly to Java byte, so only values from -128 to 127 can
			// be passed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An int result is a JNI primitive and is returned as it is, with no wrapper and no
			// reference ownership involved.
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_getMaxTileNumber_B, __args);
			return __rm;
		}

		/// <summary>
		/// Callback delegate for getShiftX, built only if a managed subclass overrides GetShiftX.
		/// </summary>
		static Delegate cb_getShiftX_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetGetShiftX_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getShiftX_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getShiftX_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetShiftX_Lorg_mapsforge_core_model_Tile_);
			return cb_getShiftX_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Both the receiver and the argument arrive as borrowed references, so neither is released
		/// here, and the int result needs no conversion back to Java.
		/// </summary>
		static int n_GetShiftX_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.Tile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method means a subclass override runs when Java calls
			// getShiftX.
			int __ret = __this.GetShiftX (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared ID for the instance method getShiftX; unlike the static helpers, it is resolved
		/// with GetMethodID.
		/// </summary>
		static IntPtr id_getShiftX_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getShiftX' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getShiftX", "(Lorg/mapsforge/core/model/Tile;)I", "GetGetShiftX_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe int GetShiftX (Tile p0)
		{
			if (id_getShiftX_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getShiftX_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getShiftX", "(Lorg/mapsforge/core/model/Tile;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __rm;
			// Same virtual or non-virtual choice as the property getters, but using the
			// int-returning call variants and passing the argument array.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallIntMethod  (Handle, id_getShiftX_Lorg_mapsforge_core_model_Tile_, __args);
			else
				__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShiftX", "(Lorg/mapsforge/core/model/Tile;)I"), __args);
			return __rm;
		}

		static Delegate cb_getShiftY_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getShiftY callback once, in the same way as the getShiftX handler.
		/// </summary>
		static Delegate GetGetShiftY_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getShiftY_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getShiftY_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetShiftY_Lorg_mapsforge_core_model_Tile_);
			return cb_getShiftY_Lorg_mapsforge_core_model_Tile_;
		}

		static int n_GetShiftY_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Model.Tile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so that a managed GetShiftY override answers Java's call.
			int __ret = __this.GetShiftY (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getShiftY_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='getShiftY' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getShiftY", "(Lorg/mapsforge/core/model/Tile;)I", "GetGetShiftY_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe int GetShiftY (Tile p0)
		{
			if (id_getShiftY_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getShiftY_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getShiftY", "(Lorg/mapsforge/core/model/Tile;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __rm;
			// Mirrors GetShiftX. In the subclass branch the method ID is looked up again on every
			// call.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallIntMethod  (Handle, id_getShiftY_Lorg_mapsforge_core_model_Tile_, __args);
			else
				__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShiftY", "(Lorg/mapsforge/core/model/Tile;)I"), __args);
			return __rm;
		}

		/// <summary>
		/// Cached static method ID for tileAreasOverlap, which takes four Tile arguments.
		/// </summary>
		static IntPtr id_tileAreasOverlap_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.model']/class[@name='Tile']/method[@name='tileAreasOverlap' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile'] and parameter[3][@type='org.mapsforge.core.model.Tile'] and parameter[4][@type='org.mapsforge.core.model.Tile']]"
		[Register ("tileAreasOverlap", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Z", "")]
		public static unsafe bool TileAreasOverlap (Tile p0, Tile p1, Tile p2, Tile p3)
		{
			if (id_tileAreasOverlap_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_tileAreasOverlap_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "tileAreasOverlap", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Z");
			// The four references are placed in the order given in the descriptor; swapping them
			// changes which Java parameter each Tile fills.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The JNI boolean result is returned directly as a C# bool, with no wrapping.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_tileAreasOverlap_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args);
			return __rm;
		}

	}
}
