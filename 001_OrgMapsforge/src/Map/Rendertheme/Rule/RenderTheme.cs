/*
 * Lets managed code work with a Java render-theme object through JNI, and lets Java call back into
 * managed overrides. Each property or method looks up its Java method once, keeps the ID in a
 * static field, and calls it on the wrapped handle. For the reverse direction, each member has a
 * static handler factory that builds and caches a delegate to an n_ method. That method turns raw
 * JNI pointers back into managed wrappers and calls the virtual managed member. Every call picks
 * virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType, and all members
 * share the class reference that class_ref resolves.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Rule {

	/// <summary>
	/// Binds this type to the Java class of that name. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper class for it, since the named Java class already exists.
	/// </summary>
	[Register ("org/mapsforge/map/rendertheme/rule/RenderTheme", DoNotGenerateAcw=true)]
	public class RenderTheme : global::Java.Lang.Object {

		/// <summary>
		/// Starts as IntPtr.Zero. FindClass receives it by ref, stores the class reference on the
		/// first lookup and returns the stored value afterwards, so the class is resolved only once
		/// for all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/rule/RenderTheme", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls. Those calls reach RenderTheme's own Java
		/// implementation even when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. Equality means the object is exactly
		/// RenderTheme and not a managed subclass, which decides the kind of JNI call made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RenderTheme); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. transfer says
		/// whether this wrapper takes over that JNI reference or leaves it with the caller.
		/// </summary>
		protected RenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate Java is given for hasMapBackgroundOutside. Keeping it in a static
		/// field means it is built once and stays reachable while Java can still call through it.
		/// </summary>
		static Delegate cb_hasMapBackgroundOutside;
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter below. The runtime
		/// calls it when it registers native methods for a managed subclass, not on ordinary calls
		/// from C#.
		/// </summary>
		static Delegate GetHasMapBackgroundOutsideHandler ()
		{
			// Lazily creates the wrapper around n_HasMapBackgroundOutside. Func<IntPtr, IntPtr,
			// bool> mirrors the JNI callback shape: environment pointer, Java this, boolean
			// result.
			if (cb_hasMapBackgroundOutside == null)
				cb_hasMapBackgroundOutside = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_HasMapBackgroundOutside));
			return cb_hasMapBackgroundOutside;
		}

		/// <summary>
		/// Entry point when Java calls hasMapBackgroundOutside on an object whose managed type
		/// registered an override.
		/// </summary>
		static bool n_HasMapBackgroundOutside (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference belongs to the Java caller, so the
			// wrapper must not take ownership of it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override runs rather than the Java
			// implementation.
			return __this.HasMapBackgroundOutside;
		}

		static IntPtr id_hasMapBackgroundOutside;
		public virtual bool HasMapBackgroundOutside {
			[Register ("hasMapBackgroundOutside", "()Z", "GetHasMapBackgroundOutsideHandler")]
			get {
				// Resolves the method ID on first use and caches it; the descriptor ()Z means no
				// arguments and a boolean result.
				if (id_hasMapBackgroundOutside == IntPtr.Zero)
					id_hasMapBackgroundOutside = JNIEnv.GetMethodID (class_ref, "hasMapBackgroundOutside", "()Z");
				// For a plain RenderTheme, GetType() equals ThresholdType and a normal virtual
				// Java call is made. For a managed subclass whose override calls the base getter,
				// a virtual Java call would route back through n_HasMapBackgroundOutside into that
				// same override and recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasMapBackgroundOutside);
				// Subclass path: the nonvirtual call runs RenderTheme's Java method directly,
				// using an ID fetched from ThresholdClass on each call rather than the cached
				// field.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMapBackgroundOutside", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getLevels, built on first registration like the other
		/// handlers.
		/// </summary>
		static Delegate cb_getLevels;
		static Delegate GetGetLevelsHandler ()
		{
			if (cb_getLevels == null)
				cb_getLevels = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetLevels));
			return cb_getLevels;
		}

		/// <summary>
		/// Returns the managed Levels value to Java, so an override of the property is what Java
		/// sees.
		/// </summary>
		static int n_GetLevels (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Levels;
		}

		static IntPtr id_getLevels;
		public virtual int Levels {
			[Register ("getLevels", "()I", "GetGetLevelsHandler")]
			get {
				if (id_getLevels == IntPtr.Zero)
					id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()I");
				// Same dispatch rule as HasMapBackgroundOutside: a virtual call for an exact
				// RenderTheme, a nonvirtual call otherwise to avoid re-entering an override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLevels);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevels", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getMapBackground; its Func returns int because the Java
		/// method returns int.
		/// </summary>
		static Delegate cb_getMapBackground;
		static Delegate GetGetMapBackgroundHandler ()
		{
			if (cb_getMapBackground == null)
				cb_getMapBackground = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMapBackground));
			return cb_getMapBackground;
		}

		/// <summary>
		/// Converts the incoming Java this to its managed wrapper and answers with the virtual
		/// MapBackground property.
		/// </summary>
		static int n_GetMapBackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapBackground;
		}

		static IntPtr id_getMapBackground;
		/// <summary>
		/// Passes through the int returned by the Java getMapBackground unchanged; nothing here
		/// interprets the value.
		/// </summary>
		public virtual int MapBackground {
			[Register ("getMapBackground", "()I", "GetGetMapBackgroundHandler")]
			get {
				if (id_getMapBackground == IntPtr.Zero)
					id_getMapBackground = JNIEnv.GetMethodID (class_ref, "getMapBackground", "()I");
				// An exact RenderTheme takes the virtual call with the cached ID; any subclass
				// falls through to the nonvirtual call below.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMapBackground);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapBackground", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getMapBackgroundOutside.
		/// </summary>
		static Delegate cb_getMapBackgroundOutside;
		static Delegate GetGetMapBackgroundOutsideHandler ()
		{
			if (cb_getMapBackgroundOutside == null)
				cb_getMapBackgroundOutside = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMapBackgroundOutside));
			return cb_getMapBackgroundOutside;
		}

		/// <summary>
		/// Java-to-managed entry for getMapBackgroundOutside; the ownership handling is the same as
		/// the other n_ methods.
		/// </summary>
		static int n_GetMapBackgroundOutside (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapBackgroundOutside;
		}

		static IntPtr id_getMapBackgroundOutside;
		/// <summary>
		/// Separate int getter from MapBackground, bound to the Java method
		/// getMapBackgroundOutside.
		/// </summary>
		public virtual int MapBackgroundOutside {
			[Register ("getMapBackgroundOutside", "()I", "GetGetMapBackgroundOutsideHandler")]
			get {
				if (id_getMapBackgroundOutside == IntPtr.Zero)
					id_getMapBackgroundOutside = JNIEnv.GetMethodID (class_ref, "getMapBackgroundOutside", "()I");
				// Dispatch check identical to the other members, keeping base calls from
				// subclasses out of managed overrides.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMapBackgroundOutside);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapBackgroundOutside", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for destroy. It uses Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the virtual managed Destroy, so overrides of Destroy are
		/// reached from Java.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		static IntPtr id_destroy;
		/// <summary>
		/// ()V means no arguments and no result. Nothing shown here disposes this wrapper or clears
		/// its Handle afterwards.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// The early return below is what keeps the nonvirtual call from also running. Without
			// it, an exact RenderTheme would call the Java destroy twice.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_destroy);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for matchClosedWay. Its Action takes the environment, Java this
		/// and three object references, all as IntPtr.
		/// </summary>
		static Delegate cb_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		static Delegate GetMatchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_MatchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_));
			return cb_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Each of the three raw references is turned into its managed wrapper with DoNotTransfer
		/// before the virtual MatchClosedWay is called.
		/// </summary>
		static void n_MatchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as a Java RenderCallback reference and is presented as the managed
			// interface IRenderCallback.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.MatchClosedWay (p0, p1, p2);
		}

		static IntPtr id_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		/// <summary>
		/// The descriptor lists three object parameters (RenderCallback, RenderContext,
		/// PolylineContainer) and a void result. It must match the Java method exactly, or
		/// GetMethodID fails to find it.
		/// </summary>
		[Register ("matchClosedWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetMatchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void MatchClosedWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			if (id_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "matchClosedWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// The argument array lives on the stack and is valid only until this method returns,
			// so it is filled on every call; the unsafe modifier is required for stackalloc.
			JValue* __args = stackalloc JValue [3];
			// Each JValue carries the JNI reference of its argument in the slot order of the Java
			// signature; swapping slots would send arguments to the wrong parameters.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Both branches pass the same argument buffer; only the dispatch kind differs.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_matchClosedWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchClosedWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for matchLinearWay. Its parameter types match matchClosedWay,
		/// but it targets a different Java method name.
		/// </summary>
		static Delegate cb_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		static Delegate GetMatchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler ()
		{
			if (cb_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == null)
				cb_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_MatchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_));
			return cb_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		}

		/// <summary>
		/// Converts the three arguments in the same way as the closed-way handler, then calls the
		/// virtual MatchLinearWay.
		/// </summary>
		static void n_MatchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.MatchLinearWay (p0, p1, p2);
		}

		static IntPtr id_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_;
		/// <summary>
		/// Only the method name distinguishes this from matchClosedWay; the argument descriptor is
		/// the same.
		/// </summary>
		[Register ("matchLinearWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V", "GetMatchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_Handler")]
		public virtual unsafe void MatchLinearWay (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Layer.Renderer.PolylineContainer p2)
		{
			if (id_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ == IntPtr.Zero)
				id_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_ = JNIEnv.GetMethodID (class_ref, "matchLinearWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V");
			// Three stack slots, one per object parameter, built fresh for each call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Exact RenderTheme: virtual call with the cached ID, then return. Subclass:
			// nonvirtual call on ThresholdClass.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_matchLinearWay_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_layer_renderer_PolylineContainer_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchLinearWay", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/layer/renderer/PolylineContainer;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for matchNode. Its third argument is a PointOfInterest rather
		/// than a PolylineContainer.
		/// </summary>
		static Delegate cb_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		static Delegate GetMatchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler ()
		{
			if (cb_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == null)
				cb_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_MatchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_));
			return cb_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		}

		/// <summary>
		/// Java-to-managed entry for matchNode; it converts the callback, context and
		/// point-of-interest references and calls the virtual MatchNode.
		/// </summary>
		static void n_MatchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.RenderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third reference is unwrapped as a PointOfInterest; this is the only difference
			// from the two way-matching handlers.
			var p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Datastore.PointOfInterest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.MatchNode (p0, p1, p2);
		}

		static IntPtr id_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_;
		/// <summary>
		/// The descriptor ends in PointOfInterest;)V, so the ID resolves to the three-argument node
		/// overload with a void result.
		/// </summary>
		[Register ("matchNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V", "GetMatchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_Handler")]
		public virtual unsafe void MatchNode (global::Org.Mapsforge.Map.Rendertheme.IRenderCallback p0, global::Org.Mapsforge.Map.Rendertheme.RenderContext p1, global::Org.Mapsforge.Map.Datastore.PointOfInterest p2)
		{
			if (id_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ == IntPtr.Zero)
				id_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_ = JNIEnv.GetMethodID (class_ref, "matchNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V");
			// Stack buffer of three JValues in signature order, alive only for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_matchNode_Lorg_mapsforge_map_rendertheme_RenderCallback_Lorg_mapsforge_map_rendertheme_RenderContext_Lorg_mapsforge_map_datastore_PointOfInterest_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchNode", "(Lorg/mapsforge/map/rendertheme/RenderCallback;Lorg/mapsforge/map/rendertheme/RenderContext;Lorg/mapsforge/map/datastore/PointOfInterest;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for scaleStrokeWidth. Its Action takes a float and an sbyte
		/// directly, because primitives need no wrapper conversion.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_FB;
		static Delegate GetScaleStrokeWidth_FBHandler ()
		{
			if (cb_scaleStrokeWidth_FB == null)
				cb_scaleStrokeWidth_FB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, sbyte> (n_ScaleStrokeWidth_FB));
			return cb_scaleStrokeWidth_FB;
		}

		/// <summary>
		/// Receives both primitive arguments by value and hands them straight to the virtual
		/// ScaleStrokeWidth.
		/// </summary>
		static void n_ScaleStrokeWidth_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0, p1);
		}

		static IntPtr id_scaleStrokeWidth_FB;
		/// <summary>
		/// (FB)V means a float and a Java byte, returning void. Java bytes are signed 8-bit, hence
		/// sbyte with range -128 to 127; for example, 200 cannot be passed.
		/// </summary>
		[Register ("scaleStrokeWidth", "(FB)V", "GetScaleStrokeWidth_FBHandler")]
		public virtual unsafe void ScaleStrokeWidth (float p0, sbyte p1)
		{
			if (id_scaleStrokeWidth_FB == IntPtr.Zero)
				id_scaleStrokeWidth_FB = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(FB)V");
			// Two stack slots: the float goes in slot 0 and the byte in slot 1, matching the F
			// then B order of the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same virtual-or-nonvirtual choice as every other member, keyed on the exact runtime
			// type.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_scaleStrokeWidth_FB, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(FB)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for scaleTextSize, with the same float-and-sbyte shape as
		/// scaleStrokeWidth.
		/// </summary>
		static Delegate cb_scaleTextSize_FB;
		static Delegate GetScaleTextSize_FBHandler ()
		{
			if (cb_scaleTextSize_FB == null)
				cb_scaleTextSize_FB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, sbyte> (n_ScaleTextSize_FB));
			return cb_scaleTextSize_FB;
		}

		/// <summary>
		/// Java-to-managed entry for scaleTextSize; it passes p0 and p1 unchanged to the virtual
		/// ScaleTextSize.
		/// </summary>
		static void n_ScaleTextSize_FB (IntPtr jnienv, IntPtr native__this, float p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0, p1);
		}

		static IntPtr id_scaleTextSize_FB;
		/// <summary>
		/// Same (FB)V descriptor as scaleStrokeWidth, bound to the Java method scaleTextSize.
		/// </summary>
		[Register ("scaleTextSize", "(FB)V", "GetScaleTextSize_FBHandler")]
		public virtual unsafe void ScaleTextSize (float p0, sbyte p1)
		{
			if (id_scaleTextSize_FB == IntPtr.Zero)
				id_scaleTextSize_FB = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(FB)V");
			// The float and signed byte are packed in descriptor order before either dispatch path
			// runs.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Exact RenderTheme: virtual call, then return. A managed subclass takes the
			// nonvirtual call below, so a base call from an override reaches Java's
			// implementation.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_scaleTextSize_FB, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(FB)V"), __args);
		}
	}
}
