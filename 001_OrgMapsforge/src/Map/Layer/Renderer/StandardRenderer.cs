/*
 * Exposes a Java map-renderer class to managed code by holding a JNI handle to the Java object and
 * forwarding each field access, property read and method call through JNIEnv. Calls run both ways:
 * managed callers reach Java through the public and protected members, and Java reaches managed
 * overrides through the static n_ callbacks, which each Get…Handler method wraps in a cached
 * delegate. Each Java field or method ID is looked up on first use and kept in a static. Each
 * method-backed member picks a virtual or nonvirtual Java call by comparing the runtime type with
 * ThresholdType, so a managed subclass calling its base does not loop back into itself. A
 * constructor must have bound Handle before any instance member is used.
 */
using Android.Runtime;
using Java.Interop;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Model;
using Org.Mapsforge.Map.Datastore;
using Org.Mapsforge.Map.Rendertheme;
using System;

namespace Org.Mapsforge.Map.Layer.Renderer {
	/// <summary>
	/// The attribute ties this managed type to the named Java class. DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for this type itself, so the existing Java class is used
	/// as it is. Managed subclasses still get their own wrapper, which is what lets Java calls
	/// reach their overrides.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/StandardRenderer", DoNotGenerateAcw=true)]
	public class StandardRenderer : global::Java.Lang.Object, global::Org.Mapsforge.Map.Rendertheme.IRenderCallback {
		/// <summary>
		/// Cached JNI field ID for the Java field graphicFactory. Zero means it has not been looked
		/// up yet. Once set, the getter and the setter share it, because a field ID stays valid
		/// while its class is loaded.
		/// </summary>
		static IntPtr graphicFactory_jfieldId;

		/// <summary>
		/// Binds the Java instance field directly, not a Java method. Reads and writes therefore
		/// skip any Java getter or setter, and no virtual dispatch or ThresholdType check is
		/// involved.
		/// </summary>
		[Register ("graphicFactory")]
		public global::Org.Mapsforge.Core.Graphics.IGraphicFactory GraphicFactory {
			get {
				// Lazy lookup on first access. The type descriptor must match the Java field's
				// declared type exactly, or GetFieldID fails.
				if (graphicFactory_jfieldId == IntPtr.Zero)
					graphicFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "graphicFactory", "Lorg/mapsforge/core/graphics/GraphicFactory;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, which takes ownership and releases it, so repeated reads
				// do not fill the local reference table.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicFactory> (JNIEnv.GetObjectField (Handle, graphicFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy ID lookup, because a write can come before any read.
			set {
				if (graphicFactory_jfieldId == IntPtr.Zero)
					graphicFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "graphicFactory", "Lorg/mapsforge/core/graphics/GraphicFactory;");
				// ToLocalJniHandle makes a temporary local reference for the managed value,
				// because SetField needs a JNI handle rather than a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// After this store, the Java field refers to the object on its own,
					// independent of the temporary handle.
					JNIEnv.SetField (Handle, graphicFactory_jfieldId, native_value);
				} finally {
					// The temporary local reference is deleted in finally, so it is freed even if
					// SetField throws. The stored field value is not affected by this deletion.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy field-ID cache for the Java field mapDataStore. It follows the same
		/// zero-means-unresolved rule as graphicFactory_jfieldId.
		/// </summary>
		static IntPtr mapDataStore_jfieldId;

		/// <summary>
		/// Direct field binding typed as MapDataStore, a class type here, while graphicFactory is
		/// exposed through the interface IGraphicFactory.
		/// </summary>
		[Register ("mapDataStore")]
		public global::Org.Mapsforge.Map.Datastore.MapDataStore MapDataStore {
			get {
				// The descriptor names org/mapsforge/map/datastore/MapDataStore and must agree
				// with the Java field's declaration for the lookup to succeed.
				if (mapDataStore_jfieldId == IntPtr.Zero)
					mapDataStore_jfieldId = JNIEnv.GetFieldID (class_ref, "mapDataStore", "Lorg/mapsforge/map/datastore/MapDataStore;");
				// As with the graphicFactory getter, the returned local reference is owned and
				// released by the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (JNIEnv.GetObjectField (Handle, mapDataStore_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mapDataStore_jfieldId == IntPtr.Zero)
					mapDataStore_jfieldId = JNIEnv.GetFieldID (class_ref, "mapDataStore", "Lorg/mapsforge/map/datastore/MapDataStore;");
				// Creates a temporary handle for the value, which lives only until the finally
				// block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mapDataStore_jfieldId, native_value);
				} finally {
					// Frees the temporary handle whether or not SetField succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is passed by ref, so
		/// the first access stores the result and later accesses reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup in this class goes through this class reference: field IDs, method IDs,
		/// the direct constructor path and ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class name must match the one in the Register attribute on the type. A
				// mismatch would resolve IDs against a different class.
				return JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/StandardRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
		/// subclasses. When GetType() differs from ThresholdType, the methods below call the Java
		/// implementation on ThresholdClass nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The comparison with this value is exact type equality. Any subclass, however deep, takes
		/// the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StandardRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java object. The handle is adopted according to transfer, and no new
		/// Java instance is created, unlike the three-argument constructor.
		/// </summary>
		protected StandardRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the three-argument Java constructor. It is only used when the runtime type
		/// is exactly StandardRenderer.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Z;
		/// <summary>
		/// The descriptor (MapDataStore;GraphicFactory;Z)V fixes the argument order as p0, p1, then
		/// p2. Z is the Java boolean that receives p2.
		/// </summary>
		[Register (".ctor", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", "")]
		public unsafe StandardRenderer (global::Org.Mapsforge.Map.Datastore.MapDataStore p0, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this peer is already bound to a Java object, for example
			// when Java created the object and the runtime activated this managed peer. Returning
			// keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot per constructor argument, in descriptor order. The slots are valid
			// only during the create calls in this constructor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs the Java class registered for GetType(), not this base
			// class. Otherwise Java would never route overridden methods back to the subclass's
			// managed overrides.
			if (GetType () != typeof (StandardRenderer)) {
				// The new Java object is bound to this peer through SetHandle before
				// FinishCreateInstance runs the Java constructor. Any call back into managed code
				// during construction then already finds a peer. TransferLocalRef lets the peer
				// take over the local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same descriptor and argument slots used to
				// create the instance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V", __args);
				// Returning here skips the direct path below, which would otherwise create a
				// second Java object for the same peer.
				return;
			}

			// Only reached for the exact type. The ID is resolved once, using the JNI constructor
			// name <init> and the same descriptor as the subclass path.
			if (id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Z == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Z)V");
			// Same two-step creation as the subclass path, but against class_ref with the cached
			// constructor ID instead of a descriptor lookup by type.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction. Afterwards Handle refers to a fully built Java object and
			// every member below can use it.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_core_graphics_GraphicFactory_Z, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getStartPosition callback. It stays null until
		/// GetGetStartPositionHandler first runs, and is then shared by all instances.
		/// </summary>
		static Delegate cb_getStartPosition;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on StartPosition names this method, so the runtime calls it when
		/// it binds native methods for a Java subclass wrapper. The Func shape (env, this)
		/// returning a handle matches a Java method that takes no arguments and returns an object.
		/// </summary>
		static Delegate GetGetStartPositionHandler ()
		{
			if (cb_getStartPosition == null)
				cb_getStartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartPosition);
			return cb_getStartPosition;
		}

		/// <summary>
		/// Runs when Java calls getStartPosition on an object whose managed peer is a subclass.
		/// native__this belongs to the JNI caller and is freed when the call returns, so it is
		/// wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_GetStartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// StartPosition is virtual, so this reaches the managed override. Its LatLong becomes
			// a new local reference, which Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.StartPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStartPosition, resolved on first use and reused by the exact-type
		/// branch only.
		/// </summary>
		static IntPtr id_getStartPosition;
		/// <summary>
		/// Reads the start position from Java as a LatLong wrapper. The Java call returns a local
		/// reference that the wrapper adopts and releases through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Model.LatLong StartPosition {
			[Register ("getStartPosition", "()Lorg/mapsforge/core/model/LatLong;", "GetGetStartPositionHandler")]
			get {
				if (id_getStartPosition == IntPtr.Zero)
					id_getStartPosition = JNIEnv.GetMethodID (class_ref, "getStartPosition", "()Lorg/mapsforge/core/model/LatLong;");
				// For the exact type, a plain virtual call lets a Java override of
				// getStartPosition run. For a subclass, the call must be nonvirtual. Otherwise a
				// managed override calling base would reach the Java wrapper, which calls
				// n_GetStartPosition, which calls the override again, without end. The nonvirtual
				// branch looks up its ID on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallObjectMethod (Handle, id_getStartPosition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartPosition", "()Lorg/mapsforge/core/model/LatLong;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getStartZoomLevel callback, created on first request like the
		/// one for getStartPosition.
		/// </summary>
		static Delegate cb_getStartZoomLevel;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the Register attribute on StartZoomLevel. The delegate shape returns
		/// a handle because the Java result is an object, not a primitive.
		/// </summary>
		static Delegate GetGetStartZoomLevelHandler ()
		{
			if (cb_getStartZoomLevel == null)
				cb_getStartZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartZoomLevel);
			return cb_getStartZoomLevel;
		}

		/// <summary>
		/// Converts the managed override's Java.Lang.Byte back into a local reference for Java. A
		/// boxed value is a reference, so it crosses the boundary as a handle.
		/// </summary>
		static IntPtr n_GetStartZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartZoomLevel);
		}
#pragma warning restore 0169

		static IntPtr id_getStartZoomLevel;
		/// <summary>
		/// The Java return type is the boxed java.lang.Byte, so this returns a Java.Lang.Byte
		/// reference rather than sbyte. A null Java result arrives as null, so callers must check
		/// before reading the value.
		/// </summary>
		public virtual unsafe global::Java.Lang.Byte StartZoomLevel {
			[Register ("getStartZoomLevel", "()Ljava/lang/Byte;", "GetGetStartZoomLevelHandler")]
			get {
				if (id_getStartZoomLevel == IntPtr.Zero)
					id_getStartZoomLevel = JNIEnv.GetMethodID (class_ref, "getStartZoomLevel", "()Ljava/lang/Byte;");
				// Same virtual/nonvirtual split as StartPosition. Both branches wrap the returned
				// object with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (JNIEnv.CallObjectMethod (Handle, id_getStartZoomLevel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartZoomLevel", "()Ljava/lang/Byte;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getZoomLevelMax callback. Its Func ends in sbyte because a
		/// primitive byte is returned by value.
		/// </summary>
		static Delegate cb_getZoomLevelMax;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		/// <summary>
		/// A primitive return needs no reference conversion, so the override's value passes
		/// straight back to Java.
		/// </summary>
		static sbyte n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomLevelMax;
		/// <summary>
		/// Exposed as sbyte because the Java byte is signed 8-bit. Values 0 to 127 arrive
		/// unchanged, and a Java byte of -1 stays -1 rather than becoming 255.
		/// </summary>
		public virtual unsafe sbyte ZoomLevelMax {
			[Register ("getZoomLevelMax", "()B", "GetGetZoomLevelMaxHandler")]
			get {
				// The descriptor ()B marks a method with no arguments that returns a primitive
				// byte. This is why CallByteMethod is used below instead of an object call.
				if (id_getZoomLevelMax == IntPtr.Zero)
					id_getZoomLevelMax = JNIEnv.GetMethodID (class_ref, "getZoomLevelMax", "()B");
				// Neither branch produces a local reference, so there is nothing to release,
				// unlike the object getters above.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_getZoomLevelMax);
				else
					return JNIEnv.CallNonvirtualByteMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMax", "()B"));
			}
		}

		/// <summary>
		/// Cached delegate for the processReadMapData callback. The field name carries the Java
		/// parameter types so it cannot clash with other overloads.
		/// </summary>
		static Delegate cb_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape (env, this, p0, p1) matches a void Java method with two object
		/// parameters.
		/// </summary>
		static Delegate GetProcessReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_Handler ()
		{
			if (cb_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_ == null)
				cb_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_);
			return cb_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_;
		}

		/// <summary>
		/// Both arguments are references owned by the JNI caller for the duration of the call. They
		/// are wrapped with DoNotTransfer and are not released here.
		/// </summary>
		static void n_ProcessReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.MapReadResult p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapReadResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to ProcessReadMapData, which is virtual, so a managed subclass override
			// receives the data that Java produced.
			__this.ProcessReadMapData (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_;
		/// <summary>
		/// Protected, so only subclasses can call or override it. The descriptor fixes p0 as
		/// RenderContext and p1 as MapReadResult.
		/// </summary>
		[Register ("processReadMapData", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/MapReadResult;)V", "GetProcessReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_Handler")]
		protected virtual unsafe void ProcessReadMapData (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Map.Datastore.MapReadResult p1)
		{
			if (id_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_ == IntPtr.Zero)
				id_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_ = JNIEnv.GetMethodID (class_ref, "processReadMapData", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/MapReadResult;)V");
			// Two slots filled in descriptor order. Swapping them would hand Java arguments of the
			// wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The exact type gets a virtual call. A subclass goes nonvirtual for the same reason
			// as StartPosition: to keep base calls from re-entering the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processReadMapData_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_MapReadResult_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processReadMapData", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/MapReadResult;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderArea callback. It is the entry point for Java calls on an
		/// overriding subclass.
		/// </summary>
		static Delegate cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action type lists env, this, three handles, an int and a handle. This mirrors the
		/// descriptor RenderContext, Paint, Paint, I, PolylineContainer, with the int passed by
		/// value.
		/// </summary>
		static Delegate GetRenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		static void n_RenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both Paint arguments arrive as IPaint, the managed interface for the Java type named
			// Paint in the descriptor.
			global::Org.Mapsforge.Core.Graphics.IPaint p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The parameter order given to RenderArea must follow the descriptor exactly, because
			// the Java side supplies arguments by position.
			__this.RenderArea (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderArea", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void RenderArea (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, int p3, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4)
		{
			if (id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderArea", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Five slots, one per Java parameter. The int p3 is stored as a primitive JValue, and
			// the objects are stored as handles.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// A subclass override that calls base lands in the else branch. That branch reaches
			// the Java renderArea directly and avoids recursing back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderArea_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderArea", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderAreaCaption callback, which has eleven Java parameters.
		/// </summary>
		static Delegate cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists 13 types: env, this, then the eleven parameters. Strings arrive as
		/// handles, while ints and floats pass by value.
		/// </summary>
		static Delegate GetRenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, float, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Decoding the descriptor gives RenderContext, Display, I, String, F, F, Paint, Paint,
		/// Position, I, PolylineContainer. So p2 and p9 are ints and p4 and p5 are floats.
		/// </summary>
		static void n_RenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, float p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, int p9, IntPtr native_p10)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. The handle still belongs to
			// the caller, so DoNotTransfer keeps it from being released.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p7 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Position p8 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (native_p8, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p10, JniHandleOwnership.DoNotTransfer);
			// The managed override receives p3 as a managed string, so overrides never touch the
			// JNI string handle.
			__this.RenderAreaCaption (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}
#pragma warning restore 0169

		static IntPtr id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderAreaCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void RenderAreaCaption (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, float p4, float p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, global::Org.Mapsforge.Core.Graphics.IPaint p7, global::Org.Mapsforge.Core.Graphics.Position p8, int p9, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10)
		{
			if (id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderAreaCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// The Java string for p3 must exist before the slots are filled, because slot 3
			// carries this handle rather than the managed string.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Eleven slots, allocated inside the try so that the string handle is freed on
				// every exit path.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Slot 3 holds the Java string handle created above. The other object slots wrap
				// managed objects that already have handles.
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				// The string conversion happens before the ThresholdType check, so both dispatch
				// branches share the same argument slots.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_renderAreaCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderAreaCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
			} finally {
				// Only the string created here is released. The other arguments are wrappers whose
				// references were not created in this method.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for the renderAreaSymbol callback.
		/// </summary>
		static Delegate cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape is env, this, handle, handle, int, handle, handle, matching
		/// RenderContext, Display, I, Bitmap, PolylineContainer.
		/// </summary>
		static Delegate GetRenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// The Bitmap argument is wrapped as IBitmap, the managed interface for the Java type named
		/// Bitmap in the descriptor.
		/// </summary>
		static void n_RenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership, since the Java caller keeps the reference alive
			// only until this method returns.
			global::Org.Mapsforge.Core.Graphics.IBitmap p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RenderAreaSymbol (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderAreaSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void RenderAreaSymbol (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4)
		{
			if (id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderAreaSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Five slots in descriptor order: context, display, int, bitmap, container.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Same dispatch rule as RenderArea: a virtual call for the exact type, a nonvirtual
			// call on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderAreaSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderAreaSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderPointOfInterest callback, which takes a context and a
		/// point of interest.
		/// </summary>
		static Delegate cb_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape (env, this, p0, p1) matches a void Java method with two object
		/// parameters.
		/// </summary>
		static Delegate GetRenderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Both references belong to the JNI caller, hence DoNotTransfer. The wrappers must not be
		/// kept past the call with the expectation that the handles remain valid.
		/// </summary>
		static void n_RenderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPointOfInterest (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		[Register ("renderPointOfInterest", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		protected virtual unsafe void RenderPointOfInterest (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Map.Datastore.PointOfInterest p1)
		{
			if (id_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterest", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Two slots, context first, matching the descriptor's order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as the other methods: a subclass gets a nonvirtual call so that
			// base calls do not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterest_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPointOfInterest", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderPointOfInterestCaption callback. It has the same
		/// eleven-parameter shape as renderAreaCaption, except that the last argument is a
		/// PointOfInterest.
		/// </summary>
		static Delegate cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// The Action type list matches that of the area-caption handler, so only the last handle's
		/// meaning differs.
		/// </summary>
		static Delegate GetRenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, float, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Decoding the descriptor gives RenderContext, Display, I, String, F, F, Paint, Paint,
		/// Position, I, PointOfInterest. p3 is the only string to copy.
		/// </summary>
		static void n_RenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, float p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, int p9, IntPtr native_p10)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without releasing the caller's
			// handle.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p7 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Position p8 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (native_p8, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p10 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p10, JniHandleOwnership.DoNotTransfer);
			// The override receives plain values and wrappers in descriptor order, ending with the
			// PointOfInterest p10.
			__this.RenderPointOfInterestCaption (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}
#pragma warning restore 0169

		static IntPtr id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_;
		[Register ("renderPointOfInterestCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public virtual unsafe void RenderPointOfInterestCaption (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, float p4, float p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, global::Org.Mapsforge.Core.Graphics.IPaint p7, global::Org.Mapsforge.Core.Graphics.Position p8, int p9, global::Org.Mapsforge.Map.Datastore.PointOfInterest p10)
		{
			if (id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/datastore/PointOfInterest;)V");
			// The local reference for p3 is created first and released in the finally block below.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Eleven slots. Slot 3 carries the string handle and slot 10 carries the point of
				// interest.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				// The exact type calls Java virtually. Subclasses call nonvirtually to reach the
				// Java implementation without re-entering their own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterestCaption_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FFLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Position_ILorg_mapsforge_map_datastore_PointOfInterest_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPointOfInterestCaption", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FFLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Position;ILorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
			} finally {
				// Releasing the string in finally keeps the local reference table from growing if
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for the renderPointOfInterestCircle callback.
		/// </summary>
		static Delegate cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// The float sits in the second position of the Action type list because the descriptor's F
		/// follows the RenderContext directly.
		/// </summary>
		static Delegate GetRenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr, int, IntPtr>) n_RenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Decoding the descriptor gives RenderContext, F, Paint, Paint, I, PointOfInterest. So p1
		/// is a float and p4 is an int, and both arrive by value.
		/// </summary>
		static void n_RenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Six arguments, passed on in descriptor order to the virtual
			// RenderPointOfInterestCircle.
			__this.RenderPointOfInterestCircle (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_;
		[Register ("renderPointOfInterestCircle", "(Lorg/mapsforge/map/rendertheme/RenderContext;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public virtual unsafe void RenderPointOfInterestCircle (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, float p1, global::Org.Mapsforge.Core.Graphics.IPaint p2, global::Org.Mapsforge.Core.Graphics.IPaint p3, int p4, global::Org.Mapsforge.Map.Datastore.PointOfInterest p5)
		{
			if (id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestCircle", "(Lorg/mapsforge/map/rendertheme/RenderContext;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Six slots. Slot 1 holds a float and slot 4 holds an int, both primitive JValues
			// rather than handles.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// The usual split: a virtual call for the exact type, a nonvirtual call on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterestCircle_Lorg_mapsforge_map_rendertheme_RenderContext_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ILorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPointOfInterestCircle", "(Lorg/mapsforge/map/rendertheme/RenderContext;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ILorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderPointOfInterestSymbol callback.
		/// </summary>
		static Delegate cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape matches RenderContext, Display, I, Bitmap, PointOfInterest. It mirrors
		/// renderAreaSymbol except for the last argument.
		/// </summary>
		static Delegate GetRenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_);
			return cb_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// p2 is passed by value. The other four arguments are handles wrapped without taking
		/// ownership.
		/// </summary>
		static void n_RenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Datastore.PointOfInterest p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a subclass's override handles the symbol for
			// this point.
			__this.RenderPointOfInterestSymbol (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_;
		[Register ("renderPointOfInterestSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetRenderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public virtual unsafe void RenderPointOfInterestSymbol (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, global::Org.Mapsforge.Map.Datastore.PointOfInterest p4)
		{
			if (id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Five slots in descriptor order: context, display, int, bitmap, point of interest.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Nonvirtual for subclasses, so a base call from an override reaches Java's own
			// implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterestSymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderPointOfInterestSymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderWaterBackground callback, which has the smallest shape in
		/// this class: one object argument.
		/// </summary>
		static Delegate cb_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Action(env, this, p0) matches a void Java method that takes only a RenderContext.
		/// </summary>
		static Delegate GetRenderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_Handler ()
		{
			if (cb_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_ == null)
				cb_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_);
			return cb_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_;
		}

		/// <summary>
		/// Wraps the context without ownership and hands it to the virtual RenderWaterBackground.
		/// </summary>
		static void n_RenderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenderWaterBackground (p0);
		}
#pragma warning restore 0169

		static IntPtr id_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_;
		[Register ("renderWaterBackground", "(Lorg/mapsforge/map/rendertheme/RenderContext;)V", "GetRenderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_Handler")]
		protected virtual unsafe void RenderWaterBackground (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0)
		{
			if (id_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_ == IntPtr.Zero)
				id_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_ = JNIEnv.GetMethodID (class_ref, "renderWaterBackground", "(Lorg/mapsforge/map/rendertheme/RenderContext;)V");
			// A single slot is still stackalloc'd, because the JNI call takes a pointer to an
			// argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch split as every other method here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWaterBackground_Lorg_mapsforge_map_rendertheme_RenderContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWaterBackground", "(Lorg/mapsforge/map/rendertheme/RenderContext;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the five-parameter renderWay overload. Its name carries the full
		/// parameter list, so it stays separate from the two-parameter overload's delegate below.
		/// </summary>
		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape handles the descriptor RenderContext, Paint, F, I, PolylineContainer,
		/// with a float and an int between the handles.
		/// </summary>
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float, int, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Decoding the descriptor: p2 comes from F and p3 from I. Only p0, p1 and p4 need
		/// wrapping.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, int p3, IntPtr native_p4)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on five arguments selects the public RenderWay, not the
			// protected two-argument one.
			__this.RenderWay (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;FILorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.IPaint p1, float p2, int p3, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p4)
		{
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;FILorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Five slots in descriptor order. The float and the int sit in slots 2 and 3.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Each overload has its own cached ID, so the ID used here always points at the
			// five-parameter Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Paint_FILorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Paint;FILorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the two-parameter renderWay overload. It is kept apart from the
		/// five-parameter one because JNI identifies methods by name plus descriptor.
		/// </summary>
		static Delegate cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Action(env, this, p0, p1) matches the descriptor RenderContext, PolylineContainer.
		/// </summary>
		static Delegate GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Two wrapped arguments, dispatched to the protected RenderWay overload.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		protected virtual unsafe void RenderWay (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p1)
		{
			// The descriptor here decides which Java overload GetMethodID returns. Using the
			// five-parameter descriptor would bind the wrong method.
			if (id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Two slots, context then container.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The nonvirtual branch passes the same two-parameter descriptor to GetMethodID on
			// ThresholdClass, which keeps the overloads apart there too.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWay", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderWaySymbol callback, which has the widest mix of primitive
		/// parameters in the class.
		/// </summary>
		static Delegate cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action type follows the descriptor Display, I, Bitmap, F, Z, Z, F, F, Z,
		/// PolylineContainer after the context. Each Z becomes bool and each F becomes float.
		/// </summary>
		static Delegate GetRenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, bool, bool, float, float, bool, IntPtr>) n_RenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Decoding FZZFFZ: p4 is a float, p5 and p6 are bools, p7 and p8 are floats, and p9 is a
		/// bool. Only p0, p1, p3 and p10 are handles.
		/// </summary>
		static void n_RenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, bool p5, bool p6, float p7, float p8, bool p9, IntPtr native_p10)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IBitmap p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p10, JniHandleOwnership.DoNotTransfer);
			// Passes all eleven values positionally. Reordering any of the floats or bools would
			// silently change their meaning without a type error.
			__this.RenderWaySymbol (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}
#pragma warning restore 0169

		static IntPtr id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderWaySymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void RenderWaySymbol (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, float p4, bool p5, bool p6, float p7, float p8, bool p9, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p10)
		{
			if (id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWaySymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Eleven slots. Slots 4 through 9 are primitives and must line up with F, Z, Z, F, F,
			// Z.
			JValue* __args = stackalloc JValue [11];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			// The same virtual/nonvirtual choice guards base calls from subclass overrides.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderWaySymbol_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWaySymbol", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the renderWayText callback, which has the most parameters here:
		/// twelve, including one string.
		/// </summary>
		static Delegate cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists 14 types: env, this, then Display handle, int, string handle, float,
		/// two paint handles, bool, two floats, bool and the container handle after the context.
		/// </summary>
		static Delegate GetRenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, float, IntPtr, IntPtr, bool, float, float, bool, IntPtr>) n_RenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_);
			return cb_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Decoding the descriptor gives RenderContext, Display, I, String, F, Paint, Paint, Z, F,
		/// F, Z, PolylineContainer. So p3 is the string and p7 and p10 are bools.
		/// </summary>
		static void n_RenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, float p4, IntPtr native_p5, IntPtr native_p6, bool p7, float p8, float p9, bool p10, IntPtr native_p11)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.StandardRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Rendertheme.RenderContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed form. The handle still belongs to the caller, so
			// it is not released here.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p11 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p11, JniHandleOwnership.DoNotTransfer);
			// Twelve values in descriptor order reach the virtual RenderWayText, ending with the
			// container p11.
			__this.RenderWayText (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
		}
#pragma warning restore 0169

		static IntPtr id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_;
		[Register ("renderWayText", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetRenderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void RenderWayText (global::Org.Mapsforge.Map.Rendertheme.RenderContext p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, float p4, global::Org.Mapsforge.Core.Graphics.IPaint p5, global::Org.Mapsforge.Core.Graphics.IPaint p6, bool p7, float p8, float p9, bool p10, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p11)
		{
			if (id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "renderWayText", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Created before the try, so the finally block only ever deletes a handle that was
			// actually made.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Twelve slots, the most of any method here. Slot 3 holds the string handle and
				// slots 7 and 10 hold the bools.
				JValue* __args = stackalloc JValue [12];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				__args [11] = new JValue (p11);
				// As elsewhere, subclasses take the nonvirtual branch, which resolves the ID on
				// ThresholdClass with the full twelve-parameter descriptor.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_renderWayText_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_FLorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ZFFZLorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderWayText", "(Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;FLorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;ZFFZLorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
			} finally {
				// Frees the Java string on every exit path. Without this, each call would leave
				// one local reference behind until the surrounding native frame returned.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
