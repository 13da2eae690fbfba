/*
 * Exposes a Java map frame buffer to C# through JNI. Each public member looks up a Java method ID
 * once, caches it in a static field, packs its arguments into a stack-allocated JValue array and
 * calls the Java object behind Handle. Calls also run the other way: each Get...Handler method
 * named in a Register attribute builds and caches a delegate to a static n_ method, which wraps
 * the raw JNI pointers as managed objects and calls the virtual C# member. A C# subclass override
 * therefore runs when Java calls that method. The class handle and all method IDs are static,
 * shared by every instance and filled on first use.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.View {
	/// <summary>
	/// Ties this type to the Java class named here; DoNotGenerateAcw=true means the build makes no
	/// Java wrapper class for this type, since the named Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/view/FrameBuffer", DoNotGenerateAcw=true)]
	public class FrameBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once found; FindClass takes it by ref so that only the
		/// first call looks the class up and later calls reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/view/FrameBuffer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each member test whether the runtime object is
		/// exactly this type or a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: when they differ, the call is made nonvirtually
		/// so a subclass override that calls the base member does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FrameBuffer); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the new
		/// wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected FrameBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_map_model_FrameBufferModel_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_;
		[Register (".ctor", "(Lorg/mapsforge/map/model/FrameBufferModel;Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V", "")]
		public unsafe FrameBuffer (global::Org.Mapsforge.Map.Model.FrameBufferModel p0, global::Org.Mapsforge.Map.Model.DisplayModel p1, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, for example when Java
			// created the object first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three JValues live on the stack only for this constructor; their order must
				// match the JNI signature: FrameBufferModel, DisplayModel, GraphicFactory.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a C# subclass, the instance is created from the subclass's own type, so its
				// Java peer class is built rather than the plain base class, with the same
				// constructor signature.
				if (GetType () != typeof (FrameBuffer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/map/model/FrameBufferModel;Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Starting and finishing are separate steps so that the handle is already set
					// on this object before the Java constructor body runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/map/model/FrameBufferModel;Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept in a static field for every later
				// construction of this exact type.
				if (id_ctor_Lorg_mapsforge_map_model_FrameBufferModel_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_map_model_FrameBufferModel_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/model/FrameBufferModel;Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;)V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// SetHandle, so this object owns it from then on.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_FrameBufferModel_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_FrameBufferModel_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_, __args);
			} finally {
			}
		}

		static Delegate cb_getDimension;
#pragma warning disable 0169
		/// <summary>
		/// Built only on the first call and kept in a static field, so every Java call reuses the
		/// same delegate and it stays referenced for as long as the type is loaded.
		/// </summary>
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimension);
			return cb_getDimension;
		}

		/// <summary>
		/// Entry point when Java calls getDimension; native__this is wrapped with DoNotTransfer
		/// because the JNI caller keeps ownership of it.
		/// </summary>
		static IntPtr n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Dimension through the virtual property, so an override runs, and returns a
			// fresh local reference that the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.Dimension);
		}
#pragma warning restore 0169

		static Delegate cb_setDimension_Lorg_mapsforge_core_model_Dimension_;
#pragma warning disable 0169
		static Delegate GetSetDimension_Lorg_mapsforge_core_model_Dimension_Handler ()
		{
			if (cb_setDimension_Lorg_mapsforge_core_model_Dimension_ == null)
				cb_setDimension_Lorg_mapsforge_core_model_Dimension_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimension_Lorg_mapsforge_core_model_Dimension_);
			return cb_setDimension_Lorg_mapsforge_core_model_Dimension_;
		}

		/// <summary>
		/// Entry point when Java calls setDimension; both pointers are wrapped without ownership,
		/// then passed to the virtual setter.
		/// </summary>
		static void n_SetDimension_Lorg_mapsforge_core_model_Dimension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Dimension p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dimension = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each cache their own method ID because they have different names
		/// and signatures.
		/// </summary>
		static IntPtr id_getDimension;
		static IntPtr id_setDimension_Lorg_mapsforge_core_model_Dimension_;
		public virtual unsafe global::Org.Mapsforge.Core.Model.Dimension Dimension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='getDimension' and count(parameter)=0]"
			[Register ("getDimension", "()Lorg/mapsforge/core/model/Dimension;", "GetGetDimensionHandler")]
			get {
				// The ID is resolved only on the first use; the lookup uses class_ref, so it is
				// the base Java class's method.
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()Lorg/mapsforge/core/model/Dimension;");
				// Exact type: a normal virtual Java call. Subclass: a nonvirtual call on
				// ThresholdClass whose ID is looked up on every call, not cached. In both cases
				// the result is wrapped with TransferLocalRef, so the managed Dimension owns the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallObjectMethod  (Handle, id_getDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDimension", "()Lorg/mapsforge/core/model/Dimension;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='setDimension' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.Dimension']]"
			[Register ("setDimension", "(Lorg/mapsforge/core/model/Dimension;)V", "GetSetDimension_Lorg_mapsforge_core_model_Dimension_Handler")]
			set {
				// Same lazy lookup as the getter; value is passed in a one-element JValue array
				// because the signature takes one object and returns void.
				if (id_setDimension_Lorg_mapsforge_core_model_Dimension_ == IntPtr.Zero)
					id_setDimension_Lorg_mapsforge_core_model_Dimension_ = JNIEnv.GetMethodID (class_ref, "setDimension", "(Lorg/mapsforge/core/model/Dimension;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDimension_Lorg_mapsforge_core_model_Dimension_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDimension", "(Lorg/mapsforge/core/model/Dimension;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for getDrawingBitmap, created once by the handler below.
		/// </summary>
		static Delegate cb_getDrawingBitmap;
#pragma warning disable 0169
		static Delegate GetGetDrawingBitmapHandler ()
		{
			if (cb_getDrawingBitmap == null)
				cb_getDrawingBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawingBitmap);
			return cb_getDrawingBitmap;
		}

		/// <summary>
		/// Entry point for Java's getDrawingBitmap; it returns the result of the virtual
		/// DrawingBitmap property as a new local reference.
		/// </summary>
		static IntPtr n_GetDrawingBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DrawingBitmap);
		}
#pragma warning restore 0169

		static IntPtr id_getDrawingBitmap;
		/// <summary>
		/// Read-only in C#: there is a getter and no setter. The result is typed as the IBitmap
		/// interface, and the Java return type in the signature is Bitmap.
		/// </summary>
		public virtual global::Org.Mapsforge.Core.Graphics.IBitmap DrawingBitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='getDrawingBitmap' and count(parameter)=0]"
			[Register ("getDrawingBitmap", "()Lorg/mapsforge/core/graphics/Bitmap;", "GetGetDrawingBitmapHandler")]
			get {
				if (id_getDrawingBitmap == IntPtr.Zero)
					id_getDrawingBitmap = JNIEnv.GetMethodID (class_ref, "getDrawingBitmap", "()Lorg/mapsforge/core/graphics/Bitmap;");
				// Same split as Dimension: a virtual call for the exact type, and a nonvirtual
				// call with a fresh ID lookup for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_getDrawingBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDrawingBitmap", "()Lorg/mapsforge/core/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for adjustMatrix; its Action type has eight parameters: the JNI env, this, and
		/// the six Java arguments.
		/// </summary>
		static Delegate cb_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF;
#pragma warning disable 0169
		static Delegate GetAdjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FFHandler ()
		{
			if (cb_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF == null)
				cb_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, IntPtr, float, float>) n_AdjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF);
			return cb_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF;
		}

		/// <summary>
		/// Float arguments arrive by value and are passed through unchanged; only the Dimension
		/// pointer needs wrapping as a managed object.
		/// </summary>
		static void n_AdjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, IntPtr native_p3, float p4, float p5)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Dimension p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AdjustMatrix (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the signature (FFFLorg/mapsforge/core/model/Dimension;FF)V, read as three
		/// floats, one Dimension, two floats, void return.
		/// </summary>
		static IntPtr id_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='adjustMatrix' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='org.mapsforge.core.model.Dimension'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("adjustMatrix", "(FFFLorg/mapsforge/core/model/Dimension;FF)V", "GetAdjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FFHandler")]
		public virtual unsafe void AdjustMatrix (float p0, float p1, float p2, global::Org.Mapsforge.Core.Model.Dimension p3, float p4, float p5)
		{
			if (id_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF == IntPtr.Zero)
				id_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF = JNIEnv.GetMethodID (class_ref, "adjustMatrix", "(FFFLorg/mapsforge/core/model/Dimension;FF)V");
			// Six JValues in the same order as the signature; swapping p3 with a float would no
			// longer match the signature and the Java call would receive mismatched arguments.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Virtual or nonvirtual dispatch chosen as in the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_adjustMatrix_FFFLorg_mapsforge_core_model_Dimension_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "adjustMatrix", "(FFFLorg/mapsforge/core/model/Dimension;FF)V"), __args);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Creates the destroy callback once; Java reaches it through the handler name in Destroy's
		/// Register attribute.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point when Java calls destroy; it forwards to the virtual Destroy so a C# override
		/// can run.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			// Destroy takes no arguments, so no JValue array is built and the call passes only the
			// handle and method ID.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Cached delegate for draw, built on first request by the handler below.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_mapsforge_core_graphics_GraphicContext_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_ == null)
				cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_graphics_GraphicContext_);
			return cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
		}

		/// <summary>
		/// Entry point when Java calls draw; the GraphicContext pointer is wrapped as the
		/// IGraphicContext interface without taking ownership.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_graphics_GraphicContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IGraphicContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.GraphicContext']]"
		[Register ("draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V", "GetDraw_Lorg_mapsforge_core_graphics_GraphicContext_Handler")]
		public virtual unsafe void Draw (global::Org.Mapsforge.Core.Graphics.IGraphicContext p0)
		{
			// Resolves the draw ID once; the single argument is the graphic context, packed into a
			// one-element JValue array.
			if (id_draw_Lorg_mapsforge_core_graphics_GraphicContext_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_graphics_GraphicContext_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_graphics_GraphicContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for frameFinished, built once by the handler below.
		/// </summary>
		static Delegate cb_frameFinished_Lorg_mapsforge_core_model_MapPosition_;
#pragma warning disable 0169
		static Delegate GetFrameFinished_Lorg_mapsforge_core_model_MapPosition_Handler ()
		{
			if (cb_frameFinished_Lorg_mapsforge_core_model_MapPosition_ == null)
				cb_frameFinished_Lorg_mapsforge_core_model_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FrameFinished_Lorg_mapsforge_core_model_MapPosition_);
			return cb_frameFinished_Lorg_mapsforge_core_model_MapPosition_;
		}

		/// <summary>
		/// Entry point when Java calls frameFinished; the MapPosition pointer is wrapped without
		/// ownership and passed to the virtual method.
		/// </summary>
		static void n_FrameFinished_Lorg_mapsforge_core_model_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.View.FrameBuffer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.MapPosition p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.MapPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FrameFinished (p0);
		}
#pragma warning restore 0169

		static IntPtr id_frameFinished_Lorg_mapsforge_core_model_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FrameBuffer']/method[@name='frameFinished' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.MapPosition']]"
		[Register ("frameFinished", "(Lorg/mapsforge/core/model/MapPosition;)V", "GetFrameFinished_Lorg_mapsforge_core_model_MapPosition_Handler")]
		public virtual unsafe void FrameFinished (global::Org.Mapsforge.Core.Model.MapPosition p0)
		{
			// Lazily resolves the frameFinished ID, then passes the MapPosition as the only
			// argument with the same virtual-or-nonvirtual dispatch used throughout.
			if (id_frameFinished_Lorg_mapsforge_core_model_MapPosition_ == IntPtr.Zero)
				id_frameFinished_Lorg_mapsforge_core_model_MapPosition_ = JNIEnv.GetMethodID (class_ref, "frameFinished", "(Lorg/mapsforge/core/model/MapPosition;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_frameFinished_Lorg_mapsforge_core_model_MapPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "frameFinished", "(Lorg/mapsforge/core/model/MapPosition;)V"), __args);
		}

	}
}
