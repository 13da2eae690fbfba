/*
 * Wraps a Java RenderThemeFuture, a Runnable built from a graphic factory, an XML render theme and
 * a display model, and binds its run and decrementRefCount methods in both directions. C# calls
 * reach Java through method IDs cached on first use. Java calls on a C# subclass come back through
 * static callbacks that find the wrapper and call the virtual C# method.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Rule {

	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/rule/RenderThemeFuture", DoNotGenerateAcw=true)]
	public class RenderThemeFuture : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/rule/RenderThemeFuture", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderThemeFuture); }
		}

		protected RenderThemeFuture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_rendertheme_XmlRenderTheme_Lorg_mapsforge_map_model_DisplayModel_;
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/rendertheme/XmlRenderTheme;Lorg/mapsforge/map/model/DisplayModel;)V", "")]
		public unsafe RenderThemeFuture (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme p1, global::Org.Mapsforge.Map.Model.DisplayModel p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this instance, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the three-argument Java constructor, used both for a subclass's
			// instance and to look up the base constructor.
			const string __id = "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/rendertheme/XmlRenderTheme;Lorg/mapsforge/map/model/DisplayModel;)V";
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a C# subclass the Java object is created from the subclass's own Java class, so
			// Java sees the subclass type; the cached base constructor ID does not apply there.
			if (GetType () != typeof (RenderThemeFuture)) {
				// Allocation and the constructor call are split so SetHandle registers this
				// wrapper before the Java constructor runs, and any callback it makes into C#
				// finds it.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// <init> is the JNI name for constructors; the ID is kept in a static after the first
			// lookup.
			if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_rendertheme_XmlRenderTheme_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_rendertheme_XmlRenderTheme_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_rendertheme_XmlRenderTheme_Lorg_mapsforge_map_model_DisplayModel_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_rendertheme_XmlRenderTheme_Lorg_mapsforge_map_model_DisplayModel_, __args);
		}

		static Delegate cb_decrementRefCount;
#pragma warning disable 0169
		static Delegate GetDecrementRefCountHandler ()
		{
			if (cb_decrementRefCount == null)
				cb_decrementRefCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecrementRefCount);
			return cb_decrementRefCount;
		}

		static void n_DecrementRefCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; the virtual
			// call lets a C# override run.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderThemeFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecrementRefCount ();
		}
#pragma warning restore 0169

		static IntPtr id_decrementRefCount;
		[Register ("decrementRefCount", "()V", "GetDecrementRefCountHandler")]
		public virtual unsafe void DecrementRefCount ()
		{
			if (id_decrementRefCount == IntPtr.Zero)
				id_decrementRefCount = JNIEnv.GetMethodID (class_ref, "decrementRefCount", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_decrementRefCount);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decrementRefCount", "()V"));
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Rule.RenderThemeFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// The exact type uses the cached ID virtually, while a subclass calls Java's run
			// nonvirtually so it does not re-enter the C# override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
		}
	}
}
