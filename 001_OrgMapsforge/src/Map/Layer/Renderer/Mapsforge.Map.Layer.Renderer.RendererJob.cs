/*
 * Exposes the Java RendererJob class to .NET through JNI. Each property reads or writes a Java
 * instance field through a field ID that is looked up on first use and cached in a static. The
 * seven-argument constructor creates the Java object. OtherTile and SetRetrieveLabelsOnly forward
 * calls into Java, and Java reaches managed overrides of them through the static n_ handlers.
 * Every lookup goes through class_ref, which resolves the Java class once into java_class_handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Org.Mapsforge.Core.Model;
using Org.Mapsforge.Map.Datastore;
using Org.Mapsforge.Map.Model;
using Org.Mapsforge.Map.Rendertheme.Rule;

namespace Org.Mapsforge.Map.Layer.Renderer {

	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/RendererJob", DoNotGenerateAcw=true)]
	public class RendererJob : global::Org.Mapsforge.Map.Layer.Queue.Job {

		/// <summary>
		/// Cached JNI field ID for displayModel; zero means it is not yet resolved, so whichever
		/// accessor runs first fills it in and later calls reuse it.
		/// </summary>
		static IntPtr displayModel_jfieldId;
		[global::Android.Runtime.Register ("displayModel")]
		public Org.Mapsforge.Map.Model.DisplayModel DisplayModel {
			get {
				if (displayModel_jfieldId == IntPtr.Zero)
					displayModel_jfieldId = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				// GetObjectField returns a new local reference, and TransferLocalRef lets the
				// returned wrapper take it over and release it; a null Java field comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (JNIEnv.GetObjectField (Handle, displayModel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (displayModel_jfieldId == IntPtr.Zero)
					displayModel_jfieldId = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");

				// The value is turned into a local reference only for the duration of SetField;
				// the finally deletes it even if SetField throws, and the Java field keeps its own
				// reference to the object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, displayModel_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// "Z" is the JNI type signature for boolean; the ID is cached the same way as for
		/// displayModel.
		/// </summary>
		static IntPtr labelsOnly_jfieldId;
		[global::Android.Runtime.Register ("labelsOnly")]
		public bool LabelsOnly {
			get {
				if (labelsOnly_jfieldId == IntPtr.Zero)
					labelsOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "labelsOnly", "Z");
				// Reads the Java field directly, so no Java getter or its logic runs.
				return JNIEnv.GetBooleanField (Handle, labelsOnly_jfieldId);
			}
			set {
				if (labelsOnly_jfieldId == IntPtr.Zero)
					labelsOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "labelsOnly", "Z");
				JNIEnv.SetField (Handle, labelsOnly_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy field-ID caching and reference handling as displayModel, for a field of type
		/// MapDataStore.
		/// </summary>
		static IntPtr mapDataStore_jfieldId;
		[global::Android.Runtime.Register ("mapDataStore")]
		public global::Org.Mapsforge.Map.Datastore.MapDataStore MapDataStore {
			get {
				if (mapDataStore_jfieldId == IntPtr.Zero)
					mapDataStore_jfieldId = JNIEnv.GetFieldID (class_ref, "mapDataStore", "Lorg/mapsforge/map/datastore/MapDataStore;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.MapDataStore> (JNIEnv.GetObjectField (Handle, mapDataStore_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mapDataStore_jfieldId == IntPtr.Zero)
					mapDataStore_jfieldId = JNIEnv.GetFieldID (class_ref, "mapDataStore", "Lorg/mapsforge/map/datastore/MapDataStore;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mapDataStore_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID caching and reference handling as displayModel, for a field of type
		/// RenderThemeFuture.
		/// </summary>
		static IntPtr renderThemeFuture_jfieldId;
		[global::Android.Runtime.Register ("renderThemeFuture")]
		public Org.Mapsforge.Map.Rendertheme.Rule.RenderThemeFuture RenderThemeFuture {
			get {
				if (renderThemeFuture_jfieldId == IntPtr.Zero)
					renderThemeFuture_jfieldId = JNIEnv.GetFieldID (class_ref, "renderThemeFuture", "Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;");
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderThemeFuture> (JNIEnv.GetObjectField (Handle, renderThemeFuture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (renderThemeFuture_jfieldId == IntPtr.Zero)
					renderThemeFuture_jfieldId = JNIEnv.GetFieldID (class_ref, "renderThemeFuture", "Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, renderThemeFuture_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// "F" is the JNI type signature for float; primitive values need no local-reference
		/// cleanup.
		/// </summary>
		static IntPtr textScale_jfieldId;
		[global::Android.Runtime.Register ("textScale")]
		public float TextScale {
			get {
				if (textScale_jfieldId == IntPtr.Zero)
					textScale_jfieldId = JNIEnv.GetFieldID (class_ref, "textScale", "F");
				return JNIEnv.GetFloatField (Handle, textScale_jfieldId);
			}
			set {
				if (textScale_jfieldId == IntPtr.Zero)
					textScale_jfieldId = JNIEnv.GetFieldID (class_ref, "textScale", "F");
				JNIEnv.SetField (Handle, textScale_jfieldId, value);
			}
		}

		/// <summary>
		/// Class reference filled by FindClass on the first read of class_ref and reused by every
		/// field, constructor and method lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/RendererJob", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the virtual methods to decide whether this instance is exactly RendererJob or a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RendererJob); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper takes over
		/// ownership of javaReference.
		/// </summary>
		protected RendererJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, resolved only when the exact RendererJob type is constructed.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_Lorg_mapsforge_map_model_DisplayModel_FZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='RendererJob']/constructor[@name='RendererJob' and count(parameter)=7 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.map.datastore.MapDataStore'] and parameter[3][@type='org.mapsforge.map.rendertheme.rule.RenderThemeFuture'] and parameter[4][@type='org.mapsforge.map.model.DisplayModel'] and parameter[5][@type='float'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;Lorg/mapsforge/map/model/DisplayModel;FZZ)V", "")]
		public unsafe RendererJob (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Map.Datastore.MapDataStore p1, global::Org.Mapsforge.Map.Rendertheme.Rule.RenderThemeFuture p2, global::Org.Mapsforge.Map.Model.DisplayModel p3, float p4, bool p5, bool p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this instance, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in the order of the JNI signature: Tile, MapDataStore,
			// RenderThemeFuture, DisplayModel, float, boolean, boolean. They live on the stack
			// only for this call.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// A managed subclass needs a Java object of its own registered type, so it is created
			// from GetType() and the signature rather than from the cached RendererJob constructor
			// ID.
			if (GetType () != typeof (RendererJob)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;Lorg/mapsforge/map/model/DisplayModel;FZZ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;Lorg/mapsforge/map/model/DisplayModel;FZZ)V", __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_Lorg_mapsforge_map_model_DisplayModel_FZZ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_Lorg_mapsforge_map_model_DisplayModel_FZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;Lorg/mapsforge/map/model/DisplayModel;FZZ)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor, so SetHandle attaches the handle before the constructor body executes.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_Lorg_mapsforge_map_model_DisplayModel_FZZ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_map_datastore_MapDataStore_Lorg_mapsforge_map_rendertheme_rule_RenderThemeFuture_Lorg_mapsforge_map_model_DisplayModel_FZZ, __args);
		}

		static Delegate cb_otherTile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate named in the Register attribute on OtherTile,
		/// through which Java calls a managed override; JNINativeWrapper wraps it for the JNI
		/// boundary.
		/// </summary>
		static Delegate GetOtherTile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_otherTile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_otherTile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OtherTile_Lorg_mapsforge_core_model_Tile_);
			return cb_otherTile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Entry point from Java: this and the tile are wrapped with DoNotTransfer because Java
		/// still owns those references, the possibly overridden OtherTile runs, and a new local
		/// reference to the result is returned to Java.
		/// </summary>
		static IntPtr n_OtherTile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.RendererJob __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Layer.Renderer.RendererJob __ret = __this.OtherTile (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_otherTile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='RendererJob']/method[@name='otherTile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("otherTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/renderer/RendererJob;", "GetOtherTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::Org.Mapsforge.Map.Layer.Renderer.RendererJob OtherTile (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_otherTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_otherTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "otherTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/renderer/RendererJob;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Mapsforge.Map.Layer.Renderer.RendererJob __ret;
			// For an exact RendererJob, a normal virtual call is enough. For a managed subclass,
			// the RendererJob implementation is called nonvirtually, because a virtual call would
			// dispatch back through the Java peer into the managed override and recurse.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (JNIEnv.CallObjectMethod (Handle, id_otherTile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "otherTile", "(Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/map/layer/renderer/RendererJob;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setRetrieveLabelsOnly;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java uses to reach a managed override of
		/// SetRetrieveLabelsOnly.
		/// </summary>
		static Delegate GetSetRetrieveLabelsOnlyHandler ()
		{
			if (cb_setRetrieveLabelsOnly == null)
				cb_setRetrieveLabelsOnly = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetRetrieveLabelsOnly);
			return cb_setRetrieveLabelsOnly;
		}

		/// <summary>
		/// Entry point from Java: wraps the Java object without taking ownership and calls the
		/// possibly overridden managed method.
		/// </summary>
		static void n_SetRetrieveLabelsOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.RendererJob __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.RendererJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRetrieveLabelsOnly ();
		}
#pragma warning restore 0169

		static IntPtr id_setRetrieveLabelsOnly;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='RendererJob']/method[@name='setRetrieveLabelsOnly' and count(parameter)=0]"
		[Register ("setRetrieveLabelsOnly", "()V", "GetSetRetrieveLabelsOnlyHandler")]
		public virtual void SetRetrieveLabelsOnly ()
		{
			if (id_setRetrieveLabelsOnly == IntPtr.Zero)
				id_setRetrieveLabelsOnly = JNIEnv.GetMethodID (class_ref, "setRetrieveLabelsOnly", "()V");
			// Chooses between a virtual and a nonvirtual call for the same reason as OtherTile,
			// avoiding re-entry into a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRetrieveLabelsOnly);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRetrieveLabelsOnly", "()V"));
		}

	}
}
