/*
 * Wraps the Java class org.mapsforge.core.mapelements.SymbolContainer for .NET over JNI, so
 * managed code can construct it, read and write its symbol and theta fields, and call its draw
 * method. The JNI IDs for the fields, both constructors and the virtual draw call are looked up on
 * first use and kept in static fields. Later calls reuse them. Each constructor creates the Java
 * object and attaches its handle to this wrapper. Draw calls from .NET into Java, and n_Draw
 * carries calls from Java back into a managed override. ThresholdType and ThresholdClass decide
 * which of these paths Draw takes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Mapsforge.Core.Mapelements
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='SymbolContainer']"
	[global::Android.Runtime.Register ("org/mapsforge/core/mapelements/SymbolContainer", DoNotGenerateAcw=true)]
	public class SymbolContainer : global::Org.Mapsforge.Core.Mapelements.MapElementContainer {

		/// <summary>
		/// The cast throws InvalidCastException when obj is some other Java.Lang.Object type, while
		/// a null obj passes through the cast unchanged.
		/// </summary>
		public override int CompareTo (global::Java.Lang.Object obj)
		{
			return CompareTo ((global::Org.Mapsforge.Core.Mapelements.SymbolContainer) obj);
		}

		/// <summary>
		/// Holds the JNI field ID for the symbol field; IntPtr.Zero means it has not been looked up
		/// yet, and both accessors fill it in on first use.
		/// </summary>
		static IntPtr symbol_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='SymbolContainer']/field[@name='symbol']"
		[Register ("symbol")]
		public global::Org.Mapsforge.Core.Graphics.IBitmap Symbol {
			get {
				if (symbol_jfieldId == IntPtr.Zero)
					symbol_jfieldId = JNIEnv.GetFieldID (class_ref, "symbol", "Lorg/mapsforge/core/graphics/Bitmap;");
				// GetObjectField returns a new local reference; TransferLocalRef hands that
				// reference to the returned wrapper, so nothing here has to delete it.
				return GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap>(JNIEnv.GetObjectField (Handle, symbol_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (symbol_jfieldId == IntPtr.Zero)
					symbol_jfieldId = JNIEnv.GetFieldID (class_ref, "symbol", "Lorg/mapsforge/core/graphics/Bitmap;");
				// SetField needs a JNI reference to the value, so a local reference is made here
				// just for the duration of the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, symbol_jfieldId, native_value);
				} finally {
					// The Java field keeps its own reference to the bitmap after SetField, so the
					// temporary local reference is released in finally, even when SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for theta, whose signature "F" marks a Java float; a primitive value
		/// needs no local reference on either the get or the set path.
		/// </summary>
		static IntPtr theta_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='SymbolContainer']/field[@name='theta']"
		[Register ("theta")]
		public float Theta {
			get {
				if (theta_jfieldId == IntPtr.Zero)
					theta_jfieldId = JNIEnv.GetFieldID (class_ref, "theta", "F");
				return JNIEnv.GetFloatField (Handle, theta_jfieldId);
			}
			set {
				if (theta_jfieldId == IntPtr.Zero)
					theta_jfieldId = JNIEnv.GetFieldID (class_ref, "theta", "F");
				JNIEnv.SetField (Handle, theta_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled in by the FindClass call below, which receives it by ref, so the class is kept
		/// here after the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/mapelements/SymbolContainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Draw compares against this class reference and ThresholdType to tell a plain
		/// SymbolContainer from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SymbolContainer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SymbolContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='SymbolContainer']/constructor[@name='SymbolContainer' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.Point'] and parameter[2][@type='org.mapsforge.core.graphics.Display'] and parameter[3][@type='int'] and parameter[4][@type='org.mapsforge.core.graphics.Bitmap']]"
		[Register (".ctor", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;)V", "")]
		public unsafe SymbolContainer (global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at IntPtr.Zero, so a non-zero value means a Java object
			// is already attached, and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;)V";
			// The argument array lives on the stack, which is enough because it is only read by
			// the creation calls inside this constructor.
			JValue* __jargs = stackalloc JValue [4];
			__jargs [0] = new JValue (p0);
			__jargs [1] = new JValue (p1);
			__jargs [2] = new JValue (p2);
			__jargs [3] = new JValue (p3);
			// A managed subclass must be created as its own registered Java class rather than as
			// SymbolContainer, so the JNI signature string is passed along with the managed type
			// and the cached constructor ID is not used.
			if (GetType () != typeof (SymbolContainer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
				return;
			}

			// Only an exact SymbolContainer reaches this point; the ID for the four-argument
			// constructor is looked up once and then reused.
			if (id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_, __jargs),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_, __jargs);
		}

		static IntPtr id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='SymbolContainer']/constructor[@name='SymbolContainer' and count(parameter)=6 and parameter[1][@type='org.mapsforge.core.model.Point'] and parameter[2][@type='org.mapsforge.core.graphics.Display'] and parameter[3][@type='int'] and parameter[4][@type='org.mapsforge.core.graphics.Bitmap'] and parameter[5][@type='float'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZ)V", "")]
		public unsafe SymbolContainer (global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, global::Org.Mapsforge.Core.Graphics.IBitmap p3, float p4, bool p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early exit as the four-argument constructor applies when a handle is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZ)V";
			// The six slots follow the JNI signature in order; the trailing F and Z take the float
			// and bool arguments.
			JValue* __jargs = stackalloc JValue [6];
			__jargs [0] = new JValue (p0);
			__jargs [1] = new JValue (p1);
			__jargs [2] = new JValue (p2);
			__jargs [3] = new JValue (p3);
			__jargs [4] = new JValue (p4);
			__jargs [5] = new JValue (p5);
			// As in the other constructor, subclasses are built from their own Java class using
			// the signature string.
			if (GetType () != typeof (SymbolContainer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
				return;
			}

			// This constructor ID is cached separately because the six-argument signature differs
			// from the four-argument one.
			if (id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZ == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILorg/mapsforge/core/graphics/Bitmap;FZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZ, __jargs),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILorg_mapsforge_core_graphics_Bitmap_FZ, __jargs);
		}

		/// <summary>
		/// Cached delegate for n_Draw; it is built once and then handed out each time Java needs to
		/// bind the native draw callback.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Draw names this method, which is how the runtime finds it;
		/// nothing calls it directly, so warning 0169 is turned off around it.
		/// </summary>
		static Delegate GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == null)
				cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_);
			return cb_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		}

		/// <summary>
		/// Entry point when Java calls draw on an object whose managed type overrides Draw; every
		/// argument arrives as a raw JNI handle.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer is used because the handles belong to the Java caller for the duration
			// of this call, so the wrappers must not take them over.
			global::Org.Mapsforge.Core.Mapelements.SymbolContainer __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Mapelements.SymbolContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IMatrix p2 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IMatrix> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Filter p3 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Draw is virtual, so this reaches the managed subclass override and not the JNI call
			// below.
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core.mapelements']/class[@name='SymbolContainer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.graphics.Canvas'] and parameter[2][@type='org.mapsforge.core.model.Point'] and parameter[3][@type='org.mapsforge.core.graphics.Matrix'] and parameter[4][@type='org.mapsforge.core.graphics.Filter']]"
		[Register ("draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V", "GetDraw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Graphics.ICanvas p0, global::Org.Mapsforge.Core.Model.Point p1, global::Org.Mapsforge.Core.Graphics.IMatrix p2, global::Org.Mapsforge.Core.Graphics.Filter p3)
		{
			// The ID for the virtual draw call is looked up once and then reused.
			if (id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V");
			JValue* __jargs = stackalloc JValue [4];
			__jargs [0] = new JValue (p0);
			__jargs [1] = new JValue (p1);
			__jargs [2] = new JValue (p2);
			__jargs [3] = new JValue (p3);

			// An exact SymbolContainer calls draw virtually. A managed subclass calls
			// SymbolContainer's own Java draw non-virtually. A virtual call from a subclass would
			// go back through n_Draw into the override and recurse; this ID is looked up again on
			// each such call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_draw_Lorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Matrix_Lorg_mapsforge_core_graphics_Filter_, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Matrix;Lorg/mapsforge/core/graphics/Filter;)V"), __jargs);
		}

	}
}
