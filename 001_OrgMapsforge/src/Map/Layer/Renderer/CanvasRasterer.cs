/*
 * Wraps a Java CanvasRasterer so .NET code can create one from a graphic factory and call its
 * destroy method. The JNI class reference and method IDs are looked up on first use and kept in
 * static fields that every instance shares. When Java calls destroy on an instance of a managed
 * subclass, the registered handler routes the call into the managed Destroy override.
 */
using System;

using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Renderer
{
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/CanvasRasterer", DoNotGenerateAcw=true)]
	public class CanvasRasterer : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero; FindClass fills it on the first read of class_ref, so later reads skip
		/// the class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/CanvasRasterer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Methods compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call, and use ThresholdClass as the class for the nonvirtual case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CanvasRasterer); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists instead of creating one;
		/// transfer says whether the wrapper takes over the given reference.
		/// </summary>
		protected CanvasRasterer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='CanvasRasterer']/constructor[@name='CanvasRasterer' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
		public unsafe CanvasRasterer (global::Org.Mapsforge.Core.Graphics.IGraphicFactory p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and the runtime is building its managed peer, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs an instance of its own Java class, which is found from its
			// type, rather than a plain CanvasRasterer.
			if (GetType () != typeof (CanvasRasterer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;)V");
			// The handle is set after the object is allocated and before its Java constructor
			// runs, so callbacks made during construction can find this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate once and reuses it; the Register attribute on
		/// Destroy names this method as its connector.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Wraps the incoming this reference without taking ownership, because the JNI caller still
		/// owns it, and then dispatches to the virtual Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Layer.Renderer.CanvasRasterer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Layer.Renderer.CanvasRasterer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer.renderer']/class[@name='CanvasRasterer']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// On a subclass, a virtual call would dispatch back to the managed override, which may
			// call base.Destroy and loop; the nonvirtual call runs this class's own Java destroy
			// instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}
	}
}
