/*
 * Wraps a Java scale-bar base class so C# code can build it, read and write its state, call its
 * methods and subclass it, all through JNI calls on the object's Handle. Each field or method is
 * reached through a JNI ID that is looked up on first use and kept in a static IntPtr, with the
 * Java class itself resolved through class_ref. Calls from Java into overridable members come back
 * through static n_ methods, reached by the handler names given in each Register attribute.
 * Subclasses must implement Redraw. The nested types wrap the length-and-value result pair and the
 * six named position constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Mapsforge.Map.Scalebar {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']"
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/MapScaleBar", DoNotGenerateAcw=true)]
	public abstract class MapScaleBar : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/field[@name='displayModel']"
		[Register ("displayModel")]
		protected global::Org.Mapsforge.Map.Model.DisplayModel DisplayModel {
			get {
				// A zero ID means the lookup has not run yet. Field IDs belong to the Java class,
				// not to one object, so after the first access every instance reuses the cached
				// value.
				if (id_displayModel == IntPtr.Zero)
					id_displayModel = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				// GetObjectField returns a new local reference; TransferLocalRef gives it to the
				// wrapper, which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (JNIEnv.GetObjectField (Handle, id_displayModel), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_displayModel == IntPtr.Zero)
					id_displayModel = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				// ToLocalJniHandle makes a local reference for the value so it can be passed to
				// SetField; the Java field keeps its own reference once set.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_displayModel, __v);
				} finally {
					// Deleting in finally releases the local reference even when SetField throws,
					// which keeps the per-call JNI local reference table from filling up across
					// many sets.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Shared by the getter and the setter, so whichever runs first does the lookup for both.
		/// </summary>
		static IntPtr id_displayModel;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/field[@name='graphicFactory']"
		[Register ("graphicFactory")]
		protected global::Org.Mapsforge.Core.Graphics.IGraphicFactory GraphicFactory {
			// Same read path as DisplayModel, but the JNI signature names the Java GraphicFactory
			// type while the C# side sees it through the IGraphicFactory interface.
			get {
				if (id_graphicFactory == IntPtr.Zero)
					id_graphicFactory = JNIEnv.GetFieldID (class_ref, "graphicFactory", "Lorg/mapsforge/core/graphics/GraphicFactory;");
				// GetObject is asked for the interface type, so the result is whatever wrapper the
				// runtime binds to that interface for this Java object.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicFactory> (JNIEnv.GetObjectField (Handle, id_graphicFactory), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_graphicFactory == IntPtr.Zero)
					id_graphicFactory = JNIEnv.GetFieldID (class_ref, "graphicFactory", "Lorg/mapsforge/core/graphics/GraphicFactory;");
				// The interface value is turned into a local JNI handle the same way an object
				// wrapper would be.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_graphicFactory, __v);
				} finally {
					// Released in finally for the same reason as in the DisplayModel setter.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Cached field ID for graphicFactory, filled on first get or set.
		/// </summary>
		static IntPtr id_graphicFactory;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/field[@name='mapScaleBitmap']"
		[Register ("mapScaleBitmap")]
		protected global::Org.Mapsforge.Core.Graphics.IBitmap MapScaleBitmap {
			// Reads the Java bitmap field through the IBitmap interface, following the get pattern
			// used above.
			get {
				if (id_mapScaleBitmap == IntPtr.Zero)
					id_mapScaleBitmap = JNIEnv.GetFieldID (class_ref, "mapScaleBitmap", "Lorg/mapsforge/core/graphics/Bitmap;");
				// Ownership of the returned local reference passes to the wrapper via
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IBitmap> (JNIEnv.GetObjectField (Handle, id_mapScaleBitmap), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mapScaleBitmap == IntPtr.Zero)
					id_mapScaleBitmap = JNIEnv.GetFieldID (class_ref, "mapScaleBitmap", "Lorg/mapsforge/core/graphics/Bitmap;");
				// The local handle exists only for the SetField call and is deleted right after.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mapScaleBitmap, __v);
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Cached field ID for mapScaleBitmap.
		/// </summary>
		static IntPtr id_mapScaleBitmap;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/field[@name='mapScaleCanvas']"
		[Register ("mapScaleCanvas")]
		protected global::Org.Mapsforge.Core.Graphics.ICanvas MapScaleCanvas {
			// Reads the Java canvas field through the ICanvas interface.
			get {
				if (id_mapScaleCanvas == IntPtr.Zero)
					id_mapScaleCanvas = JNIEnv.GetFieldID (class_ref, "mapScaleCanvas", "Lorg/mapsforge/core/graphics/Canvas;");
				// The signature string must match the Java field type exactly, or GetFieldID fails
				// instead of returning an ID.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (JNIEnv.GetObjectField (Handle, id_mapScaleCanvas), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mapScaleCanvas == IntPtr.Zero)
					id_mapScaleCanvas = JNIEnv.GetFieldID (class_ref, "mapScaleCanvas", "Lorg/mapsforge/core/graphics/Canvas;");
				// Same temporary local handle and finally cleanup as the other object-field
				// setters.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mapScaleCanvas, __v);
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Cached field ID for mapScaleCanvas.
		/// </summary>
		static IntPtr id_mapScaleCanvas;

		/// <summary>
		/// Abstract, so every concrete subclass must supply it. The third Register argument names
		/// GetRedraw_Lorg_mapsforge_core_graphics_Canvas_Handler, which lets Java's calls to redraw
		/// reach the subclass override through n_Redraw_Lorg_mapsforge_core_graphics_Canvas_.
		/// </summary>
		[global::Android.Runtime.Register ("redraw", "(Lorg/mapsforge/core/graphics/Canvas;)V", "GetRedraw_Lorg_mapsforge_core_graphics_Canvas_Handler")]
		protected abstract void Redraw (global::Org.Mapsforge.Core.Graphics.ICanvas p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/field[@name='redrawNeeded']"
		[Register ("redrawNeeded")]
		protected bool RedrawNeeded {
			// The signature "Z" is JNI's boolean type; a primitive field is read by value, so
			// unlike the object fields above there is no reference to release.
			get {
				if (id_redrawNeeded == IntPtr.Zero)
					id_redrawNeeded = JNIEnv.GetFieldID (class_ref, "redrawNeeded", "Z");
				return JNIEnv.GetBooleanField (Handle, id_redrawNeeded);
			}
			// Writes the boolean straight into the Java field; no local handle is needed for a
			// primitive.
			set {
				if (id_redrawNeeded == IntPtr.Zero)
					id_redrawNeeded = JNIEnv.GetFieldID (class_ref, "redrawNeeded", "Z");
				JNIEnv.SetField (Handle, id_redrawNeeded, value);
			}
		}
		/// <summary>
		/// Cached field ID for redrawNeeded, shared by its getter and setter.
		/// </summary>
		static IntPtr id_redrawNeeded;
		/// <summary>
		/// Holds the Java class handle that FindClass stores on first use; every ID lookup in this
		/// class resolves against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so lookups here resolve against the scale-bar class rather than
		/// the base object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument the first time and
				// returns the stored handle afterwards.
				return JNIEnv.FindClass ("org/mapsforge/map/scalebar/MapScaleBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every method below compares GetType() with ThresholdType and, when they differ, uses
		/// this class for a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When an instance's runtime type equals this value, members call Java virtually; any
		/// other type takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapScaleBar); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MapScaleBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the six-argument Java constructor, cached after its first lookup.
		/// </summary>
		static IntPtr id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/constructor[@name='MapScaleBar' and count(parameter)=6 and parameter[1][@type='org.mapsforge.map.model.MapViewPosition'] and parameter[2][@type='org.mapsforge.map.model.MapViewDimension'] and parameter[3][@type='org.mapsforge.map.model.DisplayModel'] and parameter[4][@type='org.mapsforge.core.graphics.GraphicFactory'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewDimension;Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;II)V", "")]
		public unsafe MapScaleBar (global::Org.Mapsforge.Map.Model.MapViewPosition p0, global::Org.Mapsforge.Map.Model.MapViewDimension p1, global::Org.Mapsforge.Map.Model.DisplayModel p2, global::Org.Mapsforge.Core.Graphics.IGraphicFactory p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so the
			// constructor stops here rather than create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature: four object parameters, then II for the two ints, with V for the void
			// return; it is used both for the ID lookup and for the subclass path.
			const string __id = "(Lorg/mapsforge/map/model/MapViewPosition;Lorg/mapsforge/map/model/MapViewDimension;Lorg/mapsforge/map/model/DisplayModel;Lorg/mapsforge/core/graphics/GraphicFactory;II)V";
			// The six argument slots live on the stack only for this call, which is enough because
			// both create steps finish before the constructor returns.
			JValue* __args = stackalloc JValue [6];
			// Arguments go in Java parameter order; p4 and p5 land in slots 4 and 5 as plain ints.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// A managed subclass needs its Java object created from its own registered Java type,
			// not from the base class, so Java-side virtual calls can reach its overrides.
			if (GetType () != typeof (MapScaleBar)) {
				// SetHandle runs between the two create steps, so this wrapper is already bound to
				// the new Java object when FinishCreateInstance runs its constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used to start it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_II == IntPtr.Zero)
				id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_II = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_map_model_MapViewPosition_Lorg_mapsforge_map_model_MapViewDimension_Lorg_mapsforge_map_model_DisplayModel_Lorg_mapsforge_core_graphics_GraphicFactory_II, __args);
		}

		/// <summary>
		/// Caches the delegate in a static field, so it is created once and stays reachable while
		/// Java may still call through it.
		/// </summary>
		static Delegate cb_getDistanceUnitAdapter;
		/// <summary>
		/// Its name matches the third argument of the getter's Register attribute; that is how
		/// Java's getDistanceUnitAdapter finds the managed property.
		/// </summary>
		static Delegate GetGetDistanceUnitAdapterHandler ()
		{
			if (cb_getDistanceUnitAdapter == null)
				cb_getDistanceUnitAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDistanceUnitAdapter);
			return cb_getDistanceUnitAdapter;
		}

		/// <summary>
		/// Entry point for Java calls; DoNotTransfer is used because native__this belongs to the
		/// JNI call frame and must not be freed by the wrapper.
		/// </summary>
		static IntPtr n_GetDistanceUnitAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI handle, which is what a JNI method
			// returning an object hands back to Java.
			return JNIEnv.ToLocalJniHandle (__this.DistanceUnitAdapter);
		}

		/// <summary>
		/// Cached delegate for Java's setDistanceUnitAdapter.
		/// </summary>
		static Delegate cb_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		static Delegate GetSetDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_Handler ()
		{
			if (cb_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ == null)
				cb_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_);
			return cb_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		}

		/// <summary>
		/// Both the target and the argument are wrapped with DoNotTransfer, since Java still owns
		/// the references passed into this call.
		/// </summary>
		static void n_SetDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override see the value Java
			// set.
			__this.DistanceUnitAdapter = p0;
		}

		/// <summary>
		/// Method IDs for the getter and setter are cached separately because they are different
		/// Java methods.
		/// </summary>
		static IntPtr id_getDistanceUnitAdapter;
		static IntPtr id_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		/// <summary>
		/// Virtual, so a subclass can override; Java's own get and set calls come back here through
		/// the two handlers above.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter DistanceUnitAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='getDistanceUnitAdapter' and count(parameter)=0]"
			[Register ("getDistanceUnitAdapter", "()Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;", "GetGetDistanceUnitAdapterHandler")]
			get {
				// Resolved against class_ref, so this cached ID is the one used on the direct
				// path.
				if (id_getDistanceUnitAdapter == IntPtr.Zero)
					id_getDistanceUnitAdapter = JNIEnv.GetMethodID (class_ref, "getDistanceUnitAdapter", "()Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;");
				// If the runtime type is this class, a virtual Java call is made. Otherwise
				// CallNonvirtual runs the Java implementation in ThresholdClass, bypassing a
				// subclass override that a virtual call would route straight back into managed
				// code; that branch looks up its method ID on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getDistanceUnitAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistanceUnitAdapter", "()Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='setDistanceUnitAdapter' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.scalebar.DistanceUnitAdapter']]"
			[Register ("setDistanceUnitAdapter", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)V", "GetSetDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_Handler")]
			set {
				// Setter ID is cached apart from the getter's.
				if (id_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ == IntPtr.Zero)
					id_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ = JNIEnv.GetMethodID (class_ref, "setDistanceUnitAdapter", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)V");
				// One argument slot holds the adapter reference for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual or nonvirtual choice as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDistanceUnitAdapter_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDistanceUnitAdapter", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's isRedrawNecessary.
		/// </summary>
		static Delegate cb_isRedrawNecessary;
		static Delegate GetIsRedrawNecessaryHandler ()
		{
			if (cb_isRedrawNecessary == null)
				cb_isRedrawNecessary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRedrawNecessary);
			return cb_isRedrawNecessary;
		}

		/// <summary>
		/// Returns the managed property's bool directly; a primitive needs no handle conversion.
		/// </summary>
		static bool n_IsRedrawNecessary (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRedrawNecessary;
		}

		static IntPtr id_isRedrawNecessary;
		/// <summary>
		/// Protected and read-only; a subclass override is what Java sees when it calls
		/// isRedrawNecessary.
		/// </summary>
		protected virtual bool IsRedrawNecessary {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='isRedrawNecessary' and count(parameter)=0]"
			[Register ("isRedrawNecessary", "()Z", "GetIsRedrawNecessaryHandler")]
			get {
				// "()Z" means no parameters and a boolean result.
				if (id_isRedrawNecessary == IntPtr.Zero)
					id_isRedrawNecessary = JNIEnv.GetMethodID (class_ref, "isRedrawNecessary", "()Z");
				// On the subclass branch the base Java implementation is called nonvirtually, so
				// an override that calls base does not loop back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRedrawNecessary);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRedrawNecessary", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java's getMarginHorizontal.
		/// </summary>
		static Delegate cb_getMarginHorizontal;
		static Delegate GetGetMarginHorizontalHandler ()
		{
			if (cb_getMarginHorizontal == null)
				cb_getMarginHorizontal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMarginHorizontal);
			return cb_getMarginHorizontal;
		}

		/// <summary>
		/// Gives Java the int from the managed MarginHorizontal property.
		/// </summary>
		static int n_GetMarginHorizontal (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginHorizontal;
		}

		/// <summary>
		/// Cached delegate for Java's setMarginHorizontal.
		/// </summary>
		static Delegate cb_setMarginHorizontal_I;
		static Delegate GetSetMarginHorizontal_IHandler ()
		{
			if (cb_setMarginHorizontal_I == null)
				cb_setMarginHorizontal_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarginHorizontal_I);
			return cb_setMarginHorizontal_I;
		}

		/// <summary>
		/// Java's int arrives unboxed as p0 and is stored through the managed property, so an
		/// override receives it.
		/// </summary>
		static void n_SetMarginHorizontal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarginHorizontal = p0;
		}

		/// <summary>
		/// The getter's and setter's IDs are cached separately.
		/// </summary>
		static IntPtr id_getMarginHorizontal;
		static IntPtr id_setMarginHorizontal_I;
		/// <summary>
		/// Int property backed by the Java getMarginHorizontal and setMarginHorizontal methods.
		/// </summary>
		public virtual unsafe int MarginHorizontal {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='getMarginHorizontal' and count(parameter)=0]"
			[Register ("getMarginHorizontal", "()I", "GetGetMarginHorizontalHandler")]
			get {
				// "()I" means no parameters and an int result.
				if (id_getMarginHorizontal == IntPtr.Zero)
					id_getMarginHorizontal = JNIEnv.GetMethodID (class_ref, "getMarginHorizontal", "()I");
				// Dispatch follows the same ThresholdType rule as every other member.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMarginHorizontal);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginHorizontal", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='setMarginHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMarginHorizontal", "(I)V", "GetSetMarginHorizontal_IHandler")]
			set {
				// "(I)V" means one int parameter and no result.
				if (id_setMarginHorizontal_I == IntPtr.Zero)
					id_setMarginHorizontal_I = JNIEnv.GetMethodID (class_ref, "setMarginHorizontal", "(I)V");
				// The int is packed into a single JValue slot on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for this exact type, nonvirtual base call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarginHorizontal_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginHorizontal", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getMarginVertical.
		/// </summary>
		static Delegate cb_getMarginVertical;
		static Delegate GetGetMarginVerticalHandler ()
		{
			if (cb_getMarginVertical == null)
				cb_getMarginVertical = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMarginVertical);
			return cb_getMarginVertical;
		}

		/// <summary>
		/// Gives Java the int from the managed MarginVertical property.
		/// </summary>
		static int n_GetMarginVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginVertical;
		}

		/// <summary>
		/// Cached delegate for Java's setMarginVertical.
		/// </summary>
		static Delegate cb_setMarginVertical_I;
		static Delegate GetSetMarginVertical_IHandler ()
		{
			if (cb_setMarginVertical_I == null)
				cb_setMarginVertical_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarginVertical_I);
			return cb_setMarginVertical_I;
		}

		/// <summary>
		/// Stores Java's int through the managed property.
		/// </summary>
		static void n_SetMarginVertical_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarginVertical = p0;
		}

		/// <summary>
		/// Separate cached IDs for the vertical margin's getter and setter.
		/// </summary>
		static IntPtr id_getMarginVertical;
		static IntPtr id_setMarginVertical_I;
		/// <summary>
		/// Int property backed by the Java getMarginVertical and setMarginVertical methods.
		/// </summary>
		public virtual unsafe int MarginVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='getMarginVertical' and count(parameter)=0]"
			[Register ("getMarginVertical", "()I", "GetGetMarginVerticalHandler")]
			get {
				// Looked up once against class_ref.
				if (id_getMarginVertical == IntPtr.Zero)
					id_getMarginVertical = JNIEnv.GetMethodID (class_ref, "getMarginVertical", "()I");
				// Nonvirtual on subclasses so a managed override that calls base reaches Java, not
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMarginVertical);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginVertical", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='setMarginVertical' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMarginVertical", "(I)V", "GetSetMarginVertical_IHandler")]
			set {
				// The setter's ID is resolved on first set.
				if (id_setMarginVertical_I == IntPtr.Zero)
					id_setMarginVertical_I = JNIEnv.GetMethodID (class_ref, "setMarginVertical", "(I)V");
				// One stack slot carries the new margin value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarginVertical_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginVertical", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's isVisible.
		/// </summary>
		static Delegate cb_isVisible;
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Returns the managed Visible value to Java as a primitive boolean.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}

		/// <summary>
		/// Cached delegate for Java's setVisible.
		/// </summary>
		static Delegate cb_setVisible_Z;
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Java's boolean is stored through the managed property, so an override sees it.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = p0;
		}

		/// <summary>
		/// Cached IDs for isVisible and setVisible.
		/// </summary>
		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;
		/// <summary>
		/// Bool property backed by isVisible and setVisible on the Java side.
		/// </summary>
		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				// "()Z": no parameters, boolean result.
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				// "(Z)V": one boolean parameter, no result.
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				// The flag is passed in a single JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual for this exact type, nonvirtual base call otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless calculateScaleBarLengthAndValue.
		/// </summary>
		static Delegate cb_calculateScaleBarLengthAndValue;
		static Delegate GetCalculateScaleBarLengthAndValueHandler ()
		{
			if (cb_calculateScaleBarLengthAndValue == null)
				cb_calculateScaleBarLengthAndValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CalculateScaleBarLengthAndValue);
			return cb_calculateScaleBarLengthAndValue;
		}

		/// <summary>
		/// Java receives the managed result as a local JNI handle to the nested result object.
		/// </summary>
		static IntPtr n_CalculateScaleBarLengthAndValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateScaleBarLengthAndValue ());
		}

		/// <summary>
		/// Cached ID for the parameterless overload; the one-argument overload keeps its own ID
		/// because its signature differs.
		/// </summary>
		static IntPtr id_calculateScaleBarLengthAndValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='calculateScaleBarLengthAndValue' and count(parameter)=0]"
		[Register ("calculateScaleBarLengthAndValue", "()Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue;", "GetCalculateScaleBarLengthAndValueHandler")]
		protected virtual global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarLengthAndValue CalculateScaleBarLengthAndValue ()
		{
			if (id_calculateScaleBarLengthAndValue == IntPtr.Zero)
				id_calculateScaleBarLengthAndValue = JNIEnv.GetMethodID (class_ref, "calculateScaleBarLengthAndValue", "()Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue;");
			// The returned local reference is handed to the wrapper with TransferLocalRef on
			// either branch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallObjectMethod  (Handle, id_calculateScaleBarLengthAndValue), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateScaleBarLengthAndValue", "()Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the overload that takes an IDistanceUnitAdapter.
		/// </summary>
		static Delegate cb_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		static Delegate GetCalculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_Handler ()
		{
			if (cb_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ == null)
				cb_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_);
			return cb_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		}

		/// <summary>
		/// Wraps Java's adapter argument with DoNotTransfer before calling the managed overload.
		/// </summary>
		static IntPtr n_CalculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateScaleBarLengthAndValue (p0));
		}

		/// <summary>
		/// Separate cached ID; the Java method name is shared with the other overload, so only the
		/// signature tells them apart.
		/// </summary>
		static IntPtr id_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='calculateScaleBarLengthAndValue' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.scalebar.DistanceUnitAdapter']]"
		[Register ("calculateScaleBarLengthAndValue", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue;", "GetCalculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_Handler")]
		protected virtual unsafe global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarLengthAndValue CalculateScaleBarLengthAndValue (global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter p0)
		{
			// The full signature picks this overload rather than the parameterless one.
			if (id_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ == IntPtr.Zero)
				id_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_ = JNIEnv.GetMethodID (class_ref, "calculateScaleBarLengthAndValue", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue;");
			// One stack slot carries the adapter reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for this exact type, nonvirtual base call for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallObjectMethod  (Handle, id_calculateScaleBarLengthAndValue_Lorg_mapsforge_map_scalebar_DistanceUnitAdapter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateScaleBarLengthAndValue", "(Lorg/mapsforge/map/scalebar/DistanceUnitAdapter;)Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue;"), __args), JniHandleOwnership.TransferLocalRef);
		}




		/// <summary>
		/// Cached delegate for Java's destroy.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Routes Java's destroy call to the managed Destroy, so a subclass override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for destroy, "()V" meaning no parameters and no result.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Same dispatch rule as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java's draw.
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
		/// Wraps Java's graphic context with DoNotTransfer and passes it to the managed Draw.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_graphics_GraphicContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.IGraphicContext p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for draw with one GraphicContext parameter.
		/// </summary>
		static IntPtr id_draw_Lorg_mapsforge_core_graphics_GraphicContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.GraphicContext']]"
		[Register ("draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V", "GetDraw_Lorg_mapsforge_core_graphics_GraphicContext_Handler")]
		public virtual unsafe void Draw (global::Org.Mapsforge.Core.Graphics.IGraphicContext p0)
		{
			// Looked up once against class_ref.
			if (id_draw_Lorg_mapsforge_core_graphics_GraphicContext_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_graphics_GraphicContext_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V");
			// The context reference travels in one stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for this exact type, nonvirtual base call otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_mapsforge_core_graphics_GraphicContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/mapsforge/core/graphics/GraphicContext;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java's getScaleBarPosition.
		/// </summary>
		static Delegate cb_getScaleBarPosition;
		static Delegate GetGetScaleBarPositionHandler ()
		{
			if (cb_getScaleBarPosition == null)
				cb_getScaleBarPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleBarPosition);
			return cb_getScaleBarPosition;
		}

		/// <summary>
		/// Hands Java the managed position as a local JNI handle.
		/// </summary>
		static IntPtr n_GetScaleBarPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetScaleBarPosition ());
		}

		/// <summary>
		/// Cached ID for getScaleBarPosition.
		/// </summary>
		static IntPtr id_getScaleBarPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='getScaleBarPosition' and count(parameter)=0]"
		[Register ("getScaleBarPosition", "()Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;", "GetGetScaleBarPositionHandler")]
		public virtual global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition GetScaleBarPosition ()
		{
			if (id_getScaleBarPosition == IntPtr.Zero)
				id_getScaleBarPosition = JNIEnv.GetMethodID (class_ref, "getScaleBarPosition", "()Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
			// TransferLocalRef lets the wrapper own the returned reference on both branches.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.CallObjectMethod  (Handle, id_getScaleBarPosition), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleBarPosition", "()Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate through which Java reaches the abstract Redraw.
		/// </summary>
		static Delegate cb_redraw_Lorg_mapsforge_core_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetRedraw_Lorg_mapsforge_core_graphics_Canvas_Handler ()
		{
			if (cb_redraw_Lorg_mapsforge_core_graphics_Canvas_ == null)
				cb_redraw_Lorg_mapsforge_core_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Redraw_Lorg_mapsforge_core_graphics_Canvas_);
			return cb_redraw_Lorg_mapsforge_core_graphics_Canvas_;
		}

		/// <summary>
		/// Wraps Java's canvas with DoNotTransfer and calls Redraw, which always lands in the
		/// subclass implementation because Redraw is abstract.
		/// </summary>
		static void n_Redraw_Lorg_mapsforge_core_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Graphics.ICanvas p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.ICanvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Redraw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's redrawScaleBar.
		/// </summary>
		static Delegate cb_redrawScaleBar;
#pragma warning disable 0169
		static Delegate GetRedrawScaleBarHandler ()
		{
			if (cb_redrawScaleBar == null)
				cb_redrawScaleBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RedrawScaleBar);
			return cb_redrawScaleBar;
		}

		/// <summary>
		/// Routes Java's redrawScaleBar to the managed method so an override runs.
		/// </summary>
		static void n_RedrawScaleBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RedrawScaleBar ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for redrawScaleBar.
		/// </summary>
		static IntPtr id_redrawScaleBar;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='redrawScaleBar' and count(parameter)=0]"
		[Register ("redrawScaleBar", "()V", "GetRedrawScaleBarHandler")]
		public virtual void RedrawScaleBar ()
		{
			if (id_redrawScaleBar == IntPtr.Zero)
				id_redrawScaleBar = JNIEnv.GetMethodID (class_ref, "redrawScaleBar", "()V");
			// Same ThresholdType check as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_redrawScaleBar);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redrawScaleBar", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java's setScaleBarPosition.
		/// </summary>
		static Delegate cb_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_;
		static Delegate GetSetScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_Handler ()
		{
			if (cb_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_ == null)
				cb_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_);
			return cb_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_;
		}

		/// <summary>
		/// Wraps the Java enum value with DoNotTransfer before passing it to the managed setter.
		/// </summary>
		static void n_SetScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScaleBarPosition (p0);
		}

		/// <summary>
		/// Cached ID for setScaleBarPosition.
		/// </summary>
		static IntPtr id_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar']/method[@name='setScaleBarPosition' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.scalebar.MapScaleBar.ScaleBarPosition']]"
		[Register ("setScaleBarPosition", "(Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;)V", "GetSetScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_Handler")]
		public virtual unsafe void SetScaleBarPosition (global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition p0)
		{
			// The signature names the nested enum type with "$", as JNI requires.
			if (id_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_ == IntPtr.Zero)
				id_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_ = JNIEnv.GetMethodID (class_ref, "setScaleBarPosition", "(Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;)V");
			// The position reference is passed in one stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for this exact type, nonvirtual base call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScaleBarPosition_Lorg_mapsforge_map_scalebar_MapScaleBar_ScaleBarPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleBarPosition", "(Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarLengthAndValue']"
		[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue", DoNotGenerateAcw=true)]
		protected internal class ScaleBarLengthAndValue : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarLengthAndValue']/field[@name='scaleBarLength']"
			[Register ("scaleBarLength")]
			public int ScaleBarLength {
				// Reads the Java int field scaleBarLength; its ID is resolved against the nested
				// class, not the outer one.
				get {
					// The nested class has its own class_ref, so this lookup uses the result
					// class.
					if (id_scaleBarLength == IntPtr.Zero)
						id_scaleBarLength = JNIEnv.GetFieldID (class_ref, "scaleBarLength", "I");
					return JNIEnv.GetIntField (Handle, id_scaleBarLength);
				}
				// Writes the int directly; primitives need no reference cleanup.
				set {
					if (id_scaleBarLength == IntPtr.Zero)
						id_scaleBarLength = JNIEnv.GetFieldID (class_ref, "scaleBarLength", "I");
					JNIEnv.SetField (Handle, id_scaleBarLength, value);
				}
			}
			/// <summary>
			/// Cached field ID for scaleBarLength.
			/// </summary>
			static IntPtr id_scaleBarLength;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarLengthAndValue']/field[@name='scaleBarValue']"
			[Register ("scaleBarValue")]
			public int ScaleBarValue {
				// Reads the Java int field scaleBarValue with the same lazy ID lookup.
				get {
					if (id_scaleBarValue == IntPtr.Zero)
						id_scaleBarValue = JNIEnv.GetFieldID (class_ref, "scaleBarValue", "I");
					return JNIEnv.GetIntField (Handle, id_scaleBarValue);
				}
				// Writing changes the Java object itself, so every wrapper of it sees the new
				// value.
				set {
					if (id_scaleBarValue == IntPtr.Zero)
						id_scaleBarValue = JNIEnv.GetFieldID (class_ref, "scaleBarValue", "I");
					JNIEnv.SetField (Handle, id_scaleBarValue, value);
				}
			}
			/// <summary>
			/// Cached field ID for scaleBarValue.
			/// </summary>
			static IntPtr id_scaleBarValue;
			/// <summary>
			/// Class handle for the nested result class, separate from the outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref, so members of this nested type resolve against its own
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// JNI spells the nested class with "$" between the outer and inner names.
					return JNIEnv.FindClass ("org/mapsforge/map/scalebar/MapScaleBar$ScaleBarLengthAndValue", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used for dispatch checks on this nested type, as in the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Instances of this exact type count as direct; subclasses take the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleBarLengthAndValue); }
			}

			/// <summary>
			/// Wraps an existing Java result object, such as one returned from
			/// CalculateScaleBarLengthAndValue.
			/// </summary>
			protected ScaleBarLengthAndValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the two-int constructor.
			/// </summary>
			static IntPtr id_ctor_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarLengthAndValue']/constructor[@name='MapScaleBar.ScaleBarLengthAndValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe ScaleBarLengthAndValue (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if this wrapper is already bound to a Java object, so no second instance
				// is made.
				if (Handle != IntPtr.Zero)
					return;

				// "(II)V": two ints and no result.
				const string __id = "(II)V";
				// For new ScaleBarLengthAndValue(120, 500), slot 0 holds 120 and slot 1 holds 500,
				// matching the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created from its own registered Java type so its overrides
				// stay reachable from Java.
				if (GetType () != typeof (ScaleBarLengthAndValue)) {
					// The handle is set before FinishCreateInstance, so the wrapper is bound when
					// the Java constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// For the exact type, the constructor ID is looked up once and reused.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// Start and finish are split around SetHandle as in the subclass path.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the two packed ints.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']"
		[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition", DoNotGenerateAcw=true)]
		public sealed class ScaleBarPosition : global::Java.Lang.Enum {

			/// <summary>
			/// One cached static field ID per enum constant; each is filled on the first read of
			/// its property.
			/// </summary>
			static IntPtr BOTTOM_CENTER_jfieldId;
			static IntPtr BOTTOM_LEFT_jfieldId;
			static IntPtr BOTTOM_RIGHT_jfieldId;
			static IntPtr TOP_CENTER_jfieldId;
			static IntPtr TOP_LEFT_jfieldId;
			static IntPtr TOP_RIGHT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/field[@name='BOTTOM_CENTER']"
			[Register ("BOTTOM_CENTER")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition BottomCenter {
				// Each read fetches the constant from the Java static field; only the field ID is
				// cached, not the value.
				get {
					if (BOTTOM_CENTER_jfieldId == IntPtr.Zero)
						BOTTOM_CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_CENTER", "Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
					// GetStaticObjectField returns a local reference that the wrapper takes over
					// with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, BOTTOM_CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/field[@name='BOTTOM_LEFT']"
			[Register ("BOTTOM_LEFT")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition BottomLeft {
				// Same lookup as BottomCenter for the BOTTOM_LEFT constant.
				get {
					if (BOTTOM_LEFT_jfieldId == IntPtr.Zero)
						BOTTOM_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_LEFT", "Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
					// The local reference from the static field read passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, BOTTOM_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/field[@name='BOTTOM_RIGHT']"
			[Register ("BOTTOM_RIGHT")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition BottomRight {
				// Same lookup for the BOTTOM_RIGHT constant.
				get {
					if (BOTTOM_RIGHT_jfieldId == IntPtr.Zero)
						BOTTOM_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_RIGHT", "Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
					// The name and signature must match the Java constant, or GetStaticFieldID
					// fails.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, BOTTOM_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/field[@name='TOP_CENTER']"
			[Register ("TOP_CENTER")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition TopCenter {
				// Same lookup for the TOP_CENTER constant.
				get {
					if (TOP_CENTER_jfieldId == IntPtr.Zero)
						TOP_CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_CENTER", "Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
					// The constant is read from the enum class through class_ref, not from an
					// instance.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, TOP_CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/field[@name='TOP_LEFT']"
			[Register ("TOP_LEFT")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition TopLeft {
				// Same lookup for the TOP_LEFT constant.
				get {
					if (TOP_LEFT_jfieldId == IntPtr.Zero)
						TOP_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_LEFT", "Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
					// The returned wrapper refers to the Java enum constant, so it compares by
					// Java identity with values from GetScaleBarPosition.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, TOP_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/field[@name='TOP_RIGHT']"
			[Register ("TOP_RIGHT")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition TopRight {
				// Same lookup for the TOP_RIGHT constant.
				get {
					if (TOP_RIGHT_jfieldId == IntPtr.Zero)
						TOP_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_RIGHT", "Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
					// The last of the six constant accessors, each following this pattern.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, TOP_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the nested enum, filled by FindClass on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so the enum's static lookups resolve against the enum
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch class for this enum wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the enum wrapper type for the same dispatch check used elsewhere.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleBarPosition); }
			}

			/// <summary>
			/// Internal, so code outside the assembly cannot build new constants and only gets
			/// wrappers of existing Java values.
			/// </summary>
			internal ScaleBarPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached static method ID for valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;", "")]
			public static unsafe global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition ValueOf (string p0)
			{
				// Static lookups use GetStaticMethodID on the class rather than an instance ID.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
				// The C# string is copied into a new Java string whose local reference must be
				// released afterwards.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Java's enum valueOf throws IllegalArgumentException when the name matches no
				// constant, and that surfaces in this call.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The call is made on the class itself, and the returned constant's local
					// reference is handed to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the Java string in finally frees it whether valueOf returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/class[@name='MapScaleBar.ScaleBarPosition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;", "")]
			public static global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition[] Values ()
			{
				// "()[L...;" means no parameters and an array of the enum type.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/map/scalebar/MapScaleBar$ScaleBarPosition;");
				// GetArray turns the returned Java array into a managed array of ScaleBarPosition
				// wrappers and takes ownership of the array's local reference.
				return (global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Map.Scalebar.MapScaleBar.ScaleBarPosition));
			}

		}

	}
}
