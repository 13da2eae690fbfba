/*
 * Wraps a Java object of class org/mapsforge/map/view/FpsCounter so .NET code can construct it,
 * read and set its visible flag, and ask it to draw onto a graphic context. Each member looks up
 * its JNI class or method ID on first use, caches it in a static field, and then forwards the call
 * through JNIEnv. The static n_ callbacks are handed out by the handler getters named in the
 * Register attributes. They route calls that arrive from Java back into the virtual .NET members,
 * so managed subclasses can override them.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FpsCounter']"
	[global::Android.Runtime.Register ("org/mapsforge/map/view/FpsCounter", DoNotGenerateAcw=true)]
	public class FpsCounter : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference. It starts as zero, and FindClass fills it the first time
		/// class_ref is read, so later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/view/FpsCounter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member below uses ThresholdClass and ThresholdType as the boundary for dispatch.
		/// When the runtime type equals ThresholdType, calls use Java virtual dispatch; otherwise
		/// they target this class's Java implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FpsCounter); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected FpsCounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FpsCounter']/constructor[@name='FpsCounter' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[2][@type='org.mapsforge.map.model.DisplayModel']]"
		[Register (".ctor", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V", "")]
		public unsafe FpsCounter (Org.Mapsforge.Core.Graphics.IGraphicFactory p0, Org.Mapsforge.Map.Model.DisplayModel p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when Java
			// created the object first, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V";
			// The arguments live on the stack only for this constructor call, and their order must
			// match the JNI signature in __id.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, GetType() selects the Java type to create, so the subclass's
			// own Java peer is built with this signature instead of a plain FpsCounter.
			if (GetType () != typeof (FpsCounter)) {
				// Creation happens in two steps. First the handle is attached, taking ownership of
				// the local reference. Then FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can already reach this object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and then shared by every later instance.
			if (id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/model/DisplayModel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_graphics_GraphicFactory_Lorg_mapsforge_map_model_DisplayModel_, __args);
		}

		static IntPtr id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FpsCounter']/constructor[@name='FpsCounter' and count(parameter)=3 and parameter[1][@type='org.mapsforge.map.model.DisplayModel'] and parameter[2][@type='org.mapsforge.core.graphics.Paint'] and parameter[3][@type='org.mapsforge.core.graphics.Paint']]"
		[Register (".ctor", "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V", "")]
		public unsafe FpsCounter (Org.Mapsforge.Map.Model.DisplayModel p0, Org.Mapsforge.Core.Graphics.IPaint p1, Org.Mapsforge.Core.Graphics.IPaint p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V";
			// Follows the same sequence as the two-argument constructor, here with DisplayModel
			// first and then the two paints in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () != typeof (FpsCounter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_, __args);
		}

		/// <summary>
		/// Built once on first request and then reused; the Register attribute on the Visible
		/// getter names GetIsVisibleHandler as its source.
		/// </summary>
		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference belongs to the JNI call, so DoNotTransfer keeps this lookup
			// from taking or releasing it.
			global::Org.Mapsforge.Map.View.FpsCounter __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FpsCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override is what answers the Java call.
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the wrapper the same way as n_IsVisible, then assigns through the virtual
			// setter so overrides take part.
			global::Org.Mapsforge.Map.View.FpsCounter __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FpsCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;
		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FpsCounter']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
 				// For the exact type this is an ordinary virtual Java call. For a subclass it is a
 				// non-virtual call to FpsCounter's Java method, because a virtual call would route
 				// back through n_IsVisible into the managed override and recurse when that
 				// override calls base. The non-virtual method ID is fetched on every call and is
 				// not cached.
 				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisible", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FpsCounter']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
 				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same dispatch rule as the getter, passing the value as one JNI boolean
				// argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisible", "(Z)V"), __args);
			}
		}

		static Delegate cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_mapsforge_core_graphics_GraphicContext_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_ == null)
				cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_graphics_GraphicContext_);
			return cb_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
		}

		static void n_Draw_Lorg_mapsforge_core_graphics_GraphicContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.View.FpsCounter __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.View.FpsCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context argument is wrapped as IGraphicContext without taking over its
			// reference, then passed to the virtual Draw.
			global::Org.Mapsforge.Core.Graphics.IGraphicContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/class[@name='FpsCounter']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.GraphicContext']]"
		[Register ("draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V", "GetDraw_Lorg_mapsforge_core_graphics_GraphicContext_Handler")]
		public virtual unsafe void Draw (Org.Mapsforge.Core.Graphics.IGraphicContext p0)
		{
			if (id_draw_Lorg_mapsforge_core_graphics_GraphicContext_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_graphics_GraphicContext_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch matches Visible: a virtual call for FpsCounter itself, and a non-virtual
			// call on ThresholdClass for subclasses to avoid recursing into their overrides.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_graphics_GraphicContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V"), __args);
		}
	}
}
