/*
 * Exposes a Java TileBasedLabelStore to managed code. Managed code can create it from an integer,
 * read its version, destroy it, store a list of map element containers for a tile, ask whether a
 * tile is required, and fetch visible containers for two tiles. Each Java method has three parts:
 * a cached method ID that the public member uses to call out, a static n_ callback through which
 * Java calls into an overriding managed subclass, and a handler getter that builds and caches that
 * callback's delegate. Lists cross the boundary through JavaList, converted to a Java list
 * reference going out and wrapped as an IList coming back.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Labels {
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/labels/TileBasedLabelStore", DoNotGenerateAcw=true)]
	public class TileBasedLabelStore : global::Org.Mapsforge.Core.Util.WorkingSetCache, global::Org.Mapsforge.Map.Layer.Labels.ILabelStore, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// JNIEnv.FindClass fills this the first time class_ref is read. It is then reused for
		/// every method ID lookup and instance creation in this class.
		/// </summary>
		static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/labels/TileBasedLabelStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks this class as the dispatch boundary. Members compare GetType() with ThresholdType
		/// to decide between a virtual call and a direct call into this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileBasedLabelStore); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java method,
		/// without creating another.
		/// </summary>
		protected TileBasedLabelStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='TileBasedLabelStore']/constructor[@name='TileBasedLabelStore' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe TileBasedLabelStore (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java built the object and is activating this managed peer, so
			// no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java class registered for GetType() is instantiated with
			// the same (I)V signature so that Java can call the subclass overrides.
			if (GetType () != typeof (TileBasedLabelStore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// Only an exact TileBasedLabelStore takes this path. The constructor ID is looked up
			// once, and SetHandle takes ownership of the new local reference.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Holds the getVersion callback delegate so it is built once and stays alive while Java
		/// may invoke it.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Version names this getter, and the runtime uses it when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java enters here when getVersion is invoked on a managed subclass instance. It finds the
		/// peer for the borrowed this pointer without taking it over and returns the overridden
		/// Version.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Version;
		}
#pragma warning restore 0169

		static IntPtr id_getVersion;
		public virtual unsafe int Version {
			// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='TileBasedLabelStore']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				// An exact type makes a virtual call. A subclass calls the Java getVersion
				// non-virtually, so an override that reads base.Version does not recurse into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVersion);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()I"));
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the runtime with the destroy callback when a managed subclass overrides
		/// Destroy.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java calls this when destroy runs on a managed subclass instance, and it forwards to the
		/// managed Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='TileBasedLabelStore']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Only the virtual path uses the cached ID; the subclass path resolves destroy on
			// ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes four pointers and returns a pointer, matching a JNI method that
		/// receives two objects and returns a java.util.List.
		/// </summary>
		static Delegate GetGetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			if (cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_);
			return cb_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Wraps both tile handles as borrowed references and calls the managed GetVisibleItems. It
		/// then turns the resulting IList into a local Java list reference, which Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_GetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.ToLocalJniHandle (__this.GetVisibleItems (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='TileBasedLabelStore']/method[@name='getVisibleItems' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='org.mapsforge.core.model.Tile']]"
		[Register ("getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;", "GetGetVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> GetVisibleItems (global::Org.Mapsforge.Core.Model.Tile p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			if (id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallObjectMethod yields a local reference to the Java list. TransferLocalRef gives
			// that reference to the JavaList wrapper, which exposes it as an IList.
			if (GetType () == ThresholdType)
				return JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getVisibleItems_Lorg_mapsforge_core_model_Tile_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleItems", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/core/model/Tile;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requiresTile_Lorg_mapsforge_core_model_Tile_;
#pragma warning disable 0169
		static Delegate GetRequiresTile_Lorg_mapsforge_core_model_Tile_Handler ()
		{
			// Built once and cached; its bool result matches the Z return type of requiresTile.
			if (cb_requiresTile_Lorg_mapsforge_core_model_Tile_ == null)
				cb_requiresTile_Lorg_mapsforge_core_model_Tile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RequiresTile_Lorg_mapsforge_core_model_Tile_);
			return cb_requiresTile_Lorg_mapsforge_core_model_Tile_;
		}

		/// <summary>
		/// Java enters here for requiresTile on a managed subclass. It wraps the tile without
		/// owning it and returns the overridden RequiresTile result.
		/// </summary>
		static bool n_RequiresTile_Lorg_mapsforge_core_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RequiresTile (p0);
		}
#pragma warning restore 0169

		static IntPtr id_requiresTile_Lorg_mapsforge_core_model_Tile_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='TileBasedLabelStore']/method[@name='requiresTile' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Tile']]"
		[Register ("requiresTile", "(Lorg/mapsforge/core/model/Tile;)Z", "GetRequiresTile_Lorg_mapsforge_core_model_Tile_Handler")]
		public virtual unsafe bool RequiresTile (global::Org.Mapsforge.Core.Model.Tile p0)
		{
			if (id_requiresTile_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_requiresTile_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetMethodID (class_ref, "requiresTile", "(Lorg/mapsforge/core/model/Tile;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm;
			// Both dispatch branches store into __rm, so a single return serves either path.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (Handle, id_requiresTile_Lorg_mapsforge_core_model_Tile_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requiresTile", "(Lorg/mapsforge/core/model/Tile;)Z"), __args);
			return __rm;
		}

		static Delegate cb_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetStoreMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_Handler ()
		{
			// Built once; the four pointer arguments are the JNI environment, this, the tile and
			// the list.
			if (cb_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ == null)
				cb_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_);
			return cb_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_;
		}

		/// <summary>
		/// Java enters here for storeMapItems. The incoming list reference belongs to the caller,
		/// so it is wrapped with DoNotTransfer and passed with the tile to the managed
		/// StoreMapItems.
		/// </summary>
		static void n_StoreMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Labels.TileBasedLabelStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> p1 = JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreMapItems (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/package[@name='org.mapsforge.map.layer.labels']/class[@name='TileBasedLabelStore']/method[@name='storeMapItems' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Tile'] and parameter[2][@type='java.util.List&lt;org.mapsforge.core.mapelements.MapElementContainer&gt;']]"
		[Register ("storeMapItems", "(Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V", "GetStoreMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_Handler")]
		public virtual unsafe void StoreMapItems (global::Org.Mapsforge.Core.Model.Tile p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer> p1)
		{
			if (id_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ == IntPtr.Zero)
				id_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "storeMapItems", "(Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V");
			// The IList has to become a Java list reference before it can go into a JValue. It is
			// created before the try so that the finally block always has the reference to delete.
			IntPtr native_p1 = JavaList<global::Org.Mapsforge.Core.Mapelements.MapElementContainer>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A subclass reaches the Java storeMapItems non-virtually, so a base call from its
				// override does not loop back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeMapItems_Lorg_mapsforge_core_model_Tile_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeMapItems", "(Lorg/mapsforge/core/model/Tile;Ljava/util/List;)V"), __args);
			} finally {
				// Releasing the list reference in finally stops the JNI local reference table from
				// growing over repeated calls, including when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
