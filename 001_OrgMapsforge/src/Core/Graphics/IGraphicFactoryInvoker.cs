/*
 * Wraps a Java object that implements the mapsforge GraphicFactory interface so managed code can
 * use it as an IGraphicFactory, and lets Java call back into a managed implementation. Each Java
 * method has two paths. A public instance method resolves the JNI method ID once, packs its
 * arguments into a JValue array and calls into Java, then wraps the returned reference as a
 * managed object. A static n_ method does the reverse: it unwraps the Java arguments, calls the
 * managed implementation and hands the result back as a local JNI handle. Every method ID is
 * looked up against class_ref, which the constructor fills and Dispose releases, so no call may
 * come after Dispose.
 */
using Android.Runtime;
using System;

namespace Org.Mapsforge.Core.Graphics {
	/// <summary>
	/// Binds this invoker to the Java type org/mapsforge/core/graphics/GraphicFactory.
	/// DoNotGenerateAcw keeps the build from producing an Android callable wrapper for it, because
	/// the Java side is an existing interface that this type only calls into.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/mapsforge/core/graphics/GraphicFactory", DoNotGenerateAcw=true)]
	internal class IGraphicFactoryInvoker :
		global::Java.Lang.Object, global::Org.Mapsforge.Core.Graphics.IGraphicFactory {
		/// <summary>
		/// Global class reference to the interface itself, looked up once when the type is first
		/// initialized. Validate uses it only to test instances, and no instance method ID is
		/// resolved from it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/GraphicFactory");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. Every GetMethodID
		/// below runs against this class. It is IntPtr.Zero before construction finishes and again
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the concrete class rather than the interface class, so that the Java.Lang.Object
		/// base works with the real class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and names this invoker as the managed type that goes with
		/// class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IGraphicFactoryInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get a typed IGraphicFactory wrapper for a raw
		/// handle. The transfer value decides whether the wrapper takes over the caller's
		/// reference.
		/// </summary>
		public static new global::Org.Mapsforge.Core.Graphics.IGraphicFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any wrapper state exists and no global reference is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the actual Java class of the handle, which is read from the
			// instance itself, next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.GraphicFactory"));
			}
			return handle;
		}

		/// <summary>
		/// Frees the per-instance global class reference before the base class releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose a no-op instead
			// of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes. The body reads the runtime
		/// class of the now-owned Handle and keeps it for method lookups.
		/// </summary>
		public IGraphicFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. Local references are only valid within the
			// current native frame, so it is promoted to a global reference before being deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Deleting the local copy right away keeps this constructor from holding a
			// local-reference slot. Only the global copy in class_ref remains.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the marshaling delegate around n_CreateBitmap_II. It is null until the
		/// handler getter first runs and is then shared by all instances.
		/// </summary>
		static Delegate cb_createBitmap_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate on the first call and returns the cached one after
		/// that. The Func type lists the JNI environment, the Java this, the two int arguments and
		/// the returned object handle.
		/// </summary>
		static Delegate GetCreateBitmap_IIHandler ()
		{
			if (cb_createBitmap_II == null)
				cb_createBitmap_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CreateBitmap_II);
			return cb_createBitmap_II;
		}

		/// <summary>
		/// Entry point for calls from Java. The Java this is wrapped with DoNotTransfer because the
		/// caller still owns that reference.
		/// </summary>
		static IntPtr n_CreateBitmap_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which the JNI caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateBitmap (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the method ID of createBitmap(II). Zero means the ID has not been
		/// looked up yet. Each instance resolves it against its own class_ref.
		/// </summary>
		IntPtr id_createBitmap_II;
		/// <summary>
		/// Calls createBitmap(int, int) on the wrapped Java object. The first call resolves the
		/// method ID, and later calls on the same instance skip the lookup because the cached ID is
		/// nonzero.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IBitmap CreateBitmap (int p0, int p1)
		{
			if (id_createBitmap_II == IntPtr.Zero)
				id_createBitmap_II = JNIEnv.GetMethodID (class_ref, "createBitmap", "(II)Lorg/mapsforge/core/graphics/Bitmap;");
			// The array length must match the JNI signature. "(II)" takes two ints, so there are
			// two slots in the same order as the parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// managed wrapper, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_createBitmap_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the three-argument createBitmap overload. It works the same way as
		/// cb_createBitmap_II, with an extra bool argument.
		/// </summary>
		static Delegate cb_createBitmap_IIZ;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_IIZHandler ()
		{
			if (cb_createBitmap_IIZ == null)
				cb_createBitmap_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr>) n_CreateBitmap_IIZ);
			return cb_createBitmap_IIZ;
		}

		/// <summary>
		/// The bool arrives as the JNI boolean from the "(IIZ)" signature and is passed straight
		/// through to the managed overload.
		/// </summary>
		static IntPtr n_CreateBitmap_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBitmap (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_createBitmap_IIZ;
		/// <summary>
		/// The "(IIZ)" signature is what tells this overload apart from the two-int one, so the two
		/// cached IDs refer to different Java methods even though both are named createBitmap.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IBitmap CreateBitmap (int p0, int p1, bool p2)
		{
			if (id_createBitmap_IIZ == IntPtr.Zero)
				id_createBitmap_IIZ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(IIZ)Lorg/mapsforge/core/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The bool is stored as the third JValue, matching the Z in the signature.
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.CallObjectMethod  (Handle, id_createBitmap_IIZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the argument-less createCanvas callback.
		/// </summary>
		static Delegate cb_createCanvas;
#pragma warning disable 0169
		static Delegate GetCreateCanvasHandler ()
		{
			if (cb_createCanvas == null)
				cb_createCanvas = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateCanvas);
			return cb_createCanvas;
		}

		/// <summary>
		/// Takes no arguments beyond the environment and the Java this. The resulting canvas goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateCanvas (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateCanvas ());
		}
#pragma warning restore 0169

		IntPtr id_createCanvas;
		/// <summary>
		/// "()" in the signature means the call passes no argument array. The CallObjectMethod
		/// overload without arguments is used.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.ICanvas CreateCanvas ()
		{
			if (id_createCanvas == IntPtr.Zero)
				id_createCanvas = JNIEnv.GetMethodID (class_ref, "createCanvas", "()Lorg/mapsforge/core/graphics/Canvas;");
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ICanvas> (JNIEnv.CallObjectMethod  (Handle, id_createCanvas), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createColor_IIII;
#pragma warning disable 0169
		static Delegate GetCreateColor_IIIIHandler ()
		{
			if (cb_createColor_IIII == null)
				cb_createColor_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int>) n_CreateColor_IIII);
			return cb_createColor_IIII;
		}

		/// <summary>
		/// Primitive return path. The int from the managed CreateColor is returned directly, and no
		/// JNI handle conversion is needed.
		/// </summary>
		static int n_CreateColor_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateColor (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_createColor_IIII;
		/// <summary>
		/// Calls createColor with four ints and receives an int. The JNI signature "(IIII)I" gives
		/// the four argument slots and the int return.
		/// </summary>
		public unsafe int CreateColor (int p0, int p1, int p2, int p3)
		{
			if (id_createColor_IIII == IntPtr.Zero)
				id_createColor_IIII = JNIEnv.GetMethodID (class_ref, "createColor", "(IIII)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallIntMethod returns the Java int by value, so there is no reference to wrap or
			// free, unlike the object-returning methods.
			return JNIEnv.CallIntMethod  (Handle, id_createColor_IIII, __args);
		}

		static Delegate cb_createColor_Lorg_mapsforge_core_graphics_Color_;
#pragma warning disable 0169
		static Delegate GetCreateColor_Lorg_mapsforge_core_graphics_Color_Handler ()
		{
			if (cb_createColor_Lorg_mapsforge_core_graphics_Color_ == null)
				cb_createColor_Lorg_mapsforge_core_graphics_Color_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CreateColor_Lorg_mapsforge_core_graphics_Color_);
			return cb_createColor_Lorg_mapsforge_core_graphics_Color_;
		}

		/// <summary>
		/// Java passes the Color argument as a raw handle, which must be wrapped before the managed
		/// overload can take it.
		/// </summary>
		static int n_CreateColor_Lorg_mapsforge_core_graphics_Color_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer because the argument reference belongs to the Java caller
			// for the length of the call.
			global::Org.Mapsforge.Core.Graphics.Color p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Color> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CreateColor (p0);
		}
#pragma warning restore 0169

		IntPtr id_createColor_Lorg_mapsforge_core_graphics_Color_;
		/// <summary>
		/// Overload of CreateColor taking a Color object. Its ID is cached separately from the
		/// four-int overload because the JNI signature differs.
		/// </summary>
		public unsafe int CreateColor (global::Org.Mapsforge.Core.Graphics.Color p0)
		{
			if (id_createColor_Lorg_mapsforge_core_graphics_Color_ == IntPtr.Zero)
				id_createColor_Lorg_mapsforge_core_graphics_Color_ = JNIEnv.GetMethodID (class_ref, "createColor", "(Lorg/mapsforge/core/graphics/Color;)I");
			JValue* __args = stackalloc JValue [1];
			// The JValue built from a Java object carries that object's handle, so the Java method
			// receives the same Java instance that p0 wraps.
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_createColor_Lorg_mapsforge_core_graphics_Color_, __args);
		}

		static Delegate cb_createMatrix;
#pragma warning disable 0169
		static Delegate GetCreateMatrixHandler ()
		{
			if (cb_createMatrix == null)
				cb_createMatrix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateMatrix);
			return cb_createMatrix;
		}

		/// <summary>
		/// Same shape as n_CreateCanvas: no arguments in, one object reference out as a new local
		/// handle.
		/// </summary>
		static IntPtr n_CreateMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateMatrix ());
		}
#pragma warning restore 0169

		IntPtr id_createMatrix;
		/// <summary>
		/// Resolves createMatrix() on first use and wraps the returned Java matrix, taking
		/// ownership of its local reference.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IMatrix CreateMatrix ()
		{
			if (id_createMatrix == IntPtr.Zero)
				id_createMatrix = JNIEnv.GetMethodID (class_ref, "createMatrix", "()Lorg/mapsforge/core/graphics/Matrix;");
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IMatrix> (JNIEnv.CallObjectMethod  (Handle, id_createMatrix), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createPaint;
#pragma warning disable 0169
		static Delegate GetCreatePaintHandler ()
		{
			if (cb_createPaint == null)
				cb_createPaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreatePaint);
			return cb_createPaint;
		}

		/// <summary>
		/// Callback for the argument-less createPaint. The one-argument overload below has its own
		/// delegate and ID.
		/// </summary>
		static IntPtr n_CreatePaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePaint ());
		}
#pragma warning restore 0169

		IntPtr id_createPaint;
		/// <summary>
		/// Calls createPaint() with no arguments. Its cached ID is separate from the Paint-argument
		/// overload.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IPaint CreatePaint ()
		{
			if (id_createPaint == IntPtr.Zero)
				id_createPaint = JNIEnv.GetMethodID (class_ref, "createPaint", "()Lorg/mapsforge/core/graphics/Paint;");
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IPaint> (JNIEnv.CallObjectMethod  (Handle, id_createPaint), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createPaint_Lorg_mapsforge_core_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetCreatePaint_Lorg_mapsforge_core_graphics_Paint_Handler ()
		{
			if (cb_createPaint_Lorg_mapsforge_core_graphics_Paint_ == null)
				cb_createPaint_Lorg_mapsforge_core_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePaint_Lorg_mapsforge_core_graphics_Paint_);
			return cb_createPaint_Lorg_mapsforge_core_graphics_Paint_;
		}

		/// <summary>
		/// Both the Java this and the Paint argument are borrowed references, so both are wrapped
		/// with DoNotTransfer.
		/// </summary>
		static IntPtr n_CreatePaint_Lorg_mapsforge_core_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IPaint> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePaint (p0));
		}
#pragma warning restore 0169

		IntPtr id_createPaint_Lorg_mapsforge_core_graphics_Paint_;
		/// <summary>
		/// Calls createPaint(Paint) and returns the Java result wrapped as IPaint. The signature
		/// "(Lorg/mapsforge/core/graphics/Paint;)" picks this overload over the no-argument one.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IPaint CreatePaint (global::Org.Mapsforge.Core.Graphics.IPaint p0)
		{
			if (id_createPaint_Lorg_mapsforge_core_graphics_Paint_ == IntPtr.Zero)
				id_createPaint_Lorg_mapsforge_core_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "createPaint", "(Lorg/mapsforge/core/graphics/Paint;)Lorg/mapsforge/core/graphics/Paint;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result reference goes to the wrapper through TransferLocalRef, while the handle
			// of p0 stays owned by p0's wrapper.
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IPaint> (JNIEnv.CallObjectMethod  (Handle, id_createPaint_Lorg_mapsforge_core_graphics_Paint_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createPath;
#pragma warning disable 0169
		static Delegate GetCreatePathHandler ()
		{
			if (cb_createPath == null)
				cb_createPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreatePath);
			return cb_createPath;
		}

		/// <summary>
		/// Callback for createPath. It follows the same borrow-then-return-local-handle pattern as
		/// the other no-argument factories.
		/// </summary>
		static IntPtr n_CreatePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePath ());
		}
#pragma warning restore 0169

		IntPtr id_createPath;
		/// <summary>
		/// Lazily resolves createPath() and wraps the returned Java path.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IPath CreatePath ()
		{
			if (id_createPath == IntPtr.Zero)
				id_createPath = JNIEnv.GetMethodID (class_ref, "createPath", "()Lorg/mapsforge/core/graphics/Path;");
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IPath> (JNIEnv.CallObjectMethod  (Handle, id_createPath), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I;
#pragma warning disable 0169
		static Delegate GetCreatePointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_IHandler ()
		{
			if (cb_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I == null)
				cb_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CreatePointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I);
			return cb_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I;
		}

		/// <summary>
		/// Java passes nine arguments: seven as raw handles and the two ints directly. Each handle
		/// is converted to its managed type below before the managed method is called.
		/// </summary>
		static IntPtr n_CreatePointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Point p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Display p1 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Display> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves the Java
			// caller's reference alone.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p4 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IPaint p5 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IPaint> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Mapelements.SymbolContainer p6 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Mapelements.SymbolContainer> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.Position p7 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Position> (native_p7, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePointTextContainer (p0, p1, p2, p3, p4, p5, p6, p7, p8));
		}
#pragma warning restore 0169

		IntPtr id_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I;
		/// <summary>
		/// Calls createPointTextContainer with nine arguments. Only the string needs an extra local
		/// reference created and freed here. The other object arguments already have handles
		/// through their wrappers.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Mapelements.PointTextContainer CreatePointTextContainer (global::Org.Mapsforge.Core.Model.Point p0, global::Org.Mapsforge.Core.Graphics.Display p1, int p2, string p3, global::Org.Mapsforge.Core.Graphics.IPaint p4, global::Org.Mapsforge.Core.Graphics.IPaint p5, global::Org.Mapsforge.Core.Mapelements.SymbolContainer p6, global::Org.Mapsforge.Core.Graphics.Position p7, int p8)
		{
			if (id_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I == IntPtr.Zero)
				id_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I = JNIEnv.GetMethodID (class_ref, "createPointTextContainer", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)Lorg/mapsforge/core/mapelements/PointTextContainer;");
			// NewString makes a Java string that is a new local reference and must be deleted
			// after the call.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Nine slots, matching the nine parameter types in the signature. For example, slot 3
			// holds the new string handle, not p3 itself.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			// The result is stored first and the string reference is freed afterwards, so the
			// argument stays valid for the whole Java call.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Mapelements.PointTextContainer> (JNIEnv.CallObjectMethod  (Handle, id_createPointTextContainer_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_graphics_Display_ILjava_lang_String_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_graphics_Paint_Lorg_mapsforge_core_mapelements_SymbolContainer_Lorg_mapsforge_core_graphics_Position_I, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the local string reference created above. Without this step each call would
			// leave one local reference behind in the current frame.
			JNIEnv.DeleteLocalRef (native_p3);
			return __rm;
		}

		static Delegate cb_createResourceBitmap_Ljava_io_InputStream_I;
#pragma warning disable 0169
		static Delegate GetCreateResourceBitmap_Ljava_io_InputStream_IHandler ()
		{
			if (cb_createResourceBitmap_Ljava_io_InputStream_I == null)
				cb_createResourceBitmap_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CreateResourceBitmap_Ljava_io_InputStream_I);
			return cb_createResourceBitmap_Ljava_io_InputStream_I;
		}

		/// <summary>
		/// Java hands over an InputStream. InputStreamInvoker presents it to managed code as a
		/// System.IO.Stream without taking ownership of the handle.
		/// </summary>
		static IntPtr n_CreateResourceBitmap_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java caller's stream reference alone.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateResourceBitmap (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_createResourceBitmap_Ljava_io_InputStream_I;
		/// <summary>
		/// Passes a managed Stream to Java by wrapping it as a Java InputStream for the duration of
		/// the call, then returns the ResourceBitmap that Java creates.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IResourceBitmap CreateResourceBitmap (global::System.IO.Stream p0, int p1)
		{
			if (id_createResourceBitmap_Ljava_io_InputStream_I == IntPtr.Zero)
				id_createResourceBitmap_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "createResourceBitmap", "(Ljava/io/InputStream;I)Lorg/mapsforge/core/graphics/ResourceBitmap;");
			// ToLocalJniHandle produces a local reference to a Java InputStream that adapts p0.
			// This method owns that reference and deletes it after the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IResourceBitmap> (JNIEnv.CallObjectMethod  (Handle, id_createResourceBitmap_Ljava_io_InputStream_I, __args), JniHandleOwnership.TransferLocalRef);
			// Released only after the result has been wrapped. The stream handle is not needed
			// once CallObjectMethod has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_createTileBitmap_IZ;
#pragma warning disable 0169
		static Delegate GetCreateTileBitmap_IZHandler ()
		{
			if (cb_createTileBitmap_IZ == null)
				cb_createTileBitmap_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_CreateTileBitmap_IZ);
			return cb_createTileBitmap_IZ;
		}

		/// <summary>
		/// Callback for createTileBitmap(int, boolean). The int and the bool arrive as primitives
		/// and need no conversion.
		/// </summary>
		static IntPtr n_CreateTileBitmap_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTileBitmap (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_createTileBitmap_IZ;
		/// <summary>
		/// Calls createTileBitmap with the "(IZ)" signature. This overload takes no stream, so no
		/// local reference has to be freed.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap CreateTileBitmap (int p0, bool p1)
		{
			if (id_createTileBitmap_IZ == IntPtr.Zero)
				id_createTileBitmap_IZ = JNIEnv.GetMethodID (class_ref, "createTileBitmap", "(IZ)Lorg/mapsforge/core/graphics/TileBitmap;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_createTileBitmap_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createTileBitmap_Ljava_io_InputStream_IZ;
#pragma warning disable 0169
		static Delegate GetCreateTileBitmap_Ljava_io_InputStream_IZHandler ()
		{
			if (cb_createTileBitmap_Ljava_io_InputStream_IZ == null)
				cb_createTileBitmap_Ljava_io_InputStream_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_CreateTileBitmap_Ljava_io_InputStream_IZ);
			return cb_createTileBitmap_Ljava_io_InputStream_IZ;
		}

		/// <summary>
		/// Stream overload of the tile bitmap callback. The InputStream handle is borrowed, and the
		/// two primitives pass through unchanged.
		/// </summary>
		static IntPtr n_CreateTileBitmap_Ljava_io_InputStream_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTileBitmap (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_createTileBitmap_Ljava_io_InputStream_IZ;
		/// <summary>
		/// Calls the stream overload of createTileBitmap. Its ID is cached apart from the "(IZ)"
		/// overload because the signature begins with an InputStream.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.ITileBitmap CreateTileBitmap (global::System.IO.Stream p0, int p1, bool p2)
		{
			if (id_createTileBitmap_Ljava_io_InputStream_IZ == IntPtr.Zero)
				id_createTileBitmap_Ljava_io_InputStream_IZ = JNIEnv.GetMethodID (class_ref, "createTileBitmap", "(Ljava/io/InputStream;IZ)Lorg/mapsforge/core/graphics/TileBitmap;");
			// Creates the adapter stream as a local reference. It goes in slot 0, ahead of the int
			// and the bool, in signature order.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The result is wrapped before the stream reference is deleted, so the argument is
			// still live while Java runs the method.
			var __rm = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ITileBitmap> (JNIEnv.CallObjectMethod  (Handle, id_createTileBitmap_Ljava_io_InputStream_IZ, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the adapter reference created above. This method, not the caller, owns it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPlatformSpecificSources_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlatformSpecificSources_Ljava_lang_String_Ljava_lang_String_);
			return cb_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings. The managed Stream result then has to
		/// be converted back into a Java InputStream.
		/// </summary>
		static IntPtr n_PlatformSpecificSources_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The returned Stream is wrapped as a Java InputStream local reference, which the JNI
			// caller receives.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.PlatformSpecificSources (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Sends two strings to Java and gets back a Java InputStream, which is wrapped as a
		/// managed Stream. The returned Stream owns the Java reference through TransferLocalRef.
		/// </summary>
		public unsafe global::System.IO.Stream PlatformSpecificSources (string p0, string p1)
		{
			if (id_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "platformSpecificSources", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;");
			// Each string gets its own local reference. Both are deleted after the call, in the
			// same order they were created.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// InputStreamInvoker is used instead of GetObject because the return type is
			// System.IO.Stream rather than a Java.Lang.Object subtype.
			var __rm = global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_platformSpecificSources_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Both string references can be freed once the call has returned, because the returned
			// stream has already been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate cb_renderSvg_Ljava_io_InputStream_FIIII;
#pragma warning disable 0169
		static Delegate GetRenderSvg_Ljava_io_InputStream_FIIIIHandler ()
		{
			if (cb_renderSvg_Ljava_io_InputStream_FIIII == null)
				cb_renderSvg_Ljava_io_InputStream_FIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, int, int, int, int, IntPtr>) n_RenderSvg_Ljava_io_InputStream_FIIII);
			return cb_renderSvg_Ljava_io_InputStream_FIIII;
		}

		/// <summary>
		/// Callback for renderSvg. The stream handle is borrowed, and the float and four ints are
		/// passed through unchanged in signature order.
		/// </summary>
		static IntPtr n_RenderSvg_Ljava_io_InputStream_FIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, int p2, int p3, int p4, int p5)
		{
			global::Org.Mapsforge.Core.Graphics.IGraphicFactory __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IGraphicFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is presented to the managed implementation as a Stream, and the
			// caller keeps ownership of it.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderSvg (p0, p1, p2, p3, p4, p5));
		}
#pragma warning restore 0169

		IntPtr id_renderSvg_Ljava_io_InputStream_FIIII;
		/// <summary>
		/// Calls renderSvg with a managed Stream, a float and four ints, matching
		/// "(Ljava/io/InputStream;FIIII)". The result is wrapped as an IResourceBitmap.
		/// </summary>
		public unsafe global::Org.Mapsforge.Core.Graphics.IResourceBitmap RenderSvg (global::System.IO.Stream p0, float p1, int p2, int p3, int p4, int p5)
		{
			if (id_renderSvg_Ljava_io_InputStream_FIIII == IntPtr.Zero)
				id_renderSvg_Ljava_io_InputStream_FIIII = JNIEnv.GetMethodID (class_ref, "renderSvg", "(Ljava/io/InputStream;FIIII)Lorg/mapsforge/core/graphics/ResourceBitmap;");
			// Wraps p0 as a Java InputStream local reference for the duration of the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Six JValue slots were filled to match the six parameters in the signature, and the
			// returned local reference goes to the wrapper.
			var __rm = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.IResourceBitmap> (JNIEnv.CallObjectMethod  (Handle, id_renderSvg_Ljava_io_InputStream_FIIII, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the stream adapter reference only after the result is wrapped, which matches
			// the other stream-taking methods.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
