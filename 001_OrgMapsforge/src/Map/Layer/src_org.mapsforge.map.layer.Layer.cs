/*
 * Exposes the Java class org.mapsforge.map.layer.Layer to C# through JNI, so C# code can call a
 * Java layer's methods and C# subclasses can override them. Calls from C# look up Java method IDs
 * and cache them in static fields, then invoke them through JNIEnv. Each call is made virtually or
 * non-virtually depending on how the runtime type compares with ThresholdType. Calls from Java
 * into overridden members enter through the static n_ methods, whose delegates are built once by
 * the handler methods named in the Register attributes. LayerInvoker supplies a concrete type with
 * a Draw body for Java layer objects that have no C# subclass.
 */
using System;

using Android.Runtime;

namespace Org.Mapsforge.Map.Layer {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']"
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/Layer", DoNotGenerateAcw=true)]
	public abstract class Layer : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference for org/mapsforge/map/layer/Layer. It stays IntPtr.Zero
		/// until class_ref first runs, and FindClass fills it through the ref parameter so later
		/// reads reuse it.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in both classes resolves against this class, so members are found
		/// on Layer itself even when the Java object belongs to a subclass; whether the subclass's
		/// version then runs depends on the kind of call made.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/layer/Layer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class of the non-virtual calls below; pointing it at Layer means those calls run
		/// Layer's own Java body, not a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this value: equal means a normal virtual JNI call,
		/// different means a C# subclass is calling and the non-virtual path is taken. Example: a
		/// C# class MyLayer calling base.OnAdd() has GetType() == typeof(MyLayer), which is not
		/// typeof(Layer), so Layer.onAdd runs directly instead of being dispatched back through
		/// Java into MyLayer's override, which would call itself again.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Layer); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer says whether this
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of Layer's no-argument constructor, used only on the path where the
		/// instance's type is exactly Layer.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/constructor[@name='Layer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Layer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and is activating this C# peer, so a second Java instance must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object must be an instance of the subclass's own
				// Java class, so Java calls on it reach the C# overrides. SetHandle links the
				// wrapper between StartCreateInstance allocating the object and
				// FinishCreateInstance running its constructor, so callbacks made during
				// construction can find it.
				if (GetType () != typeof (Layer)) {
					SetHandle (
							  JNIEnv.StartCreateInstance (GetType (), "()V"),
							  JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Path for an object whose type is exactly Layer: the constructor ID is looked up
				// once and reused, and TransferLocalRef gives the local reference from creation to
				// this wrapper.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Cached delegate for the Java-to-C# getDisplayModel callback; it stays null until
		/// GetGetDisplayModelHandler first runs.
		/// </summary>
		static Delegate cb_getDisplayModel;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute, so the runtime calls it
		/// when binding a Java subclass's methods to C#. The delegate is created once and kept in
		/// the static field, which also keeps it alive while Java may still call it.
		/// </summary>
		static Delegate GetGetDisplayModelHandler ()
		{
			if (cb_getDisplayModel == null)
				cb_getDisplayModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayModel);
			return cb_getDisplayModel;
		}

		/// <summary>
		/// Entry point called from Java: it finds the C# wrapper for the Java this without taking
		/// over its reference, reads DisplayModel (which may be overridden), and hands Java a new
		/// local reference to the result.
		/// </summary>
		static IntPtr n_GetDisplayModel (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayModel);
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_;
#pragma warning disable 0169
		static Delegate GetSetDisplayModel_Lorg_mapsforge_map_model_DisplayModel_Handler ()
		{
			if (cb_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_ == null)
				cb_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayModel_Lorg_mapsforge_map_model_DisplayModel_);
			return cb_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_;
		}

		/// <summary>
		/// Entry point for Java setDisplayModel calls. Both handles are looked up with
		/// DoNotTransfer because Java still owns them, then the C# setter runs, which may be an
		/// override.
		/// </summary>
		static void n_SetDisplayModel_Lorg_mapsforge_map_model_DisplayModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Model.DisplayModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayModel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are looked up lazily on first use; a zero value only means the lookup has not
		/// happened yet.
		/// </summary>
		static IntPtr id_getDisplayModel;
		static IntPtr id_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/property[@name='DisplayModel']"
		// Issue: mismatching property getter and setter visibility: getter:(Public,Final), setter:(Public,Virtual)
		public virtual unsafe global::Org.Mapsforge.Map.Model.DisplayModel DisplayModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='getDisplayModel' and count(parameter)=0]"
			[Register ("getDisplayModel", "()Lorg/mapsforge/map/model/DisplayModel;", "GetGetDisplayModelHandler")]
			get {
				if (id_getDisplayModel == IntPtr.Zero)
					id_getDisplayModel = JNIEnv.GetMethodID (class_ref, "getDisplayModel", "()Lorg/mapsforge/map/model/DisplayModel;");
				// For the exact type the call is virtual, so a Java subclass's override runs. For
				// a C# subclass it is non-virtual on ThresholdClass, and that method ID is looked
				// up again on every call rather than cached. Either way GetObject receives the
				// returned local reference with TransferLocalRef, giving ownership to the returned
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (JNIEnv.CallObjectMethod  (Handle, id_getDisplayModel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDisplayModel", "()Lorg/mapsforge/map/model/DisplayModel;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='setDisplayModel' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.model.DisplayModel']]"
			[Register ("setDisplayModel", "(Lorg/mapsforge/map/model/DisplayModel;)V", "GetSetDisplayModel_Lorg_mapsforge_map_model_DisplayModel_Handler")]
			set {
				if (id_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_ == IntPtr.Zero)
					id_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_ = JNIEnv.GetMethodID (class_ref, "setDisplayModel", "(Lorg/mapsforge/map/model/DisplayModel;)V");
				// The single argument goes into a stack-allocated JValue array that lives only for
				// this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter: a virtual call for the exact type, a
				// non-virtual call to Layer's own setDisplayModel for a C# subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDisplayModel_Lorg_mapsforge_map_model_DisplayModel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDisplayModel", "(Lorg/mapsforge/map/model/DisplayModel;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java getPosition callbacks; only a getter is bound for Position, so there
		/// is no matching setter callback.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Returns the C# Position value, which a subclass may override, to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Position);
		}
#pragma warning restore 0169

		static IntPtr id_getPosition;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/property[@name='Position']"
		public virtual global::Org.Mapsforge.Core.Model.LatLong Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lorg/mapsforge/core/model/LatLong;", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lorg/mapsforge/core/model/LatLong;");
				// The result is wrapped as a LatLong that owns the local reference, with the same
				// two-way dispatch as DisplayModel.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()Lorg/mapsforge/core/model/LatLong;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// IDs for the one-argument isVisible/setVisible pair; the two-argument SetVisible below
		/// has its own ID because its JNI signature differs.
		/// </summary>
		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/property[@name='Visible']"
		// Issue: mismatching property getter and setter visibility: getter:(Public,Final), setter:(Public,Virtual)
		public unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// Always a virtual JNI call with no ThresholdType check, so the Java object's own
				// isVisible runs; the property is not virtual, so C# code cannot override it.
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The bool is carried as a JNI boolean in a one-slot JValue array, and setVisible
				// is called virtually on the Java object.
				JNIEnv.CallVoidMethod  (Handle, id_setVisible_Z, __args);
			}
		}

		/// <summary>
		/// Delegate for Java's draw callback; its Action shape uses sbyte for the Java byte
		/// parameter, marked B in the signature.
		/// </summary>
		static Delegate cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == null)
				cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_);
			return cb_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Entry point for Java draw calls on a C# subclass. The three object handles are mapped to
		/// wrappers without taking ownership, the byte passes through unchanged as sbyte, and the
		/// abstract Draw is called, so the subclass's implementation runs.
		/// </summary>
		static void n_Draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Graphics.ICanvas> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Draw has no body here, so each concrete C# layer must implement it; Java reaches that
		/// implementation through the handler named in the attribute below.
		/// </summary>
		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
		[Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public abstract void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3);

		static Delegate cb_onAdd;
#pragma warning disable 0169
		static Delegate GetOnAddHandler ()
		{
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdd);
			return cb_onAdd;
		}

		/// <summary>
		/// Java onAdd callbacks arrive here and run the C# OnAdd, which a subclass may override.
		/// </summary>
		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdd ();
		}
#pragma warning restore 0169

		static IntPtr id_onAdd;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='onAdd' and count(parameter)=0]"
		[Register ("onAdd", "()V", "GetOnAddHandler")]
		protected virtual void OnAdd ()
		{
			if (id_onAdd == IntPtr.Zero)
				id_onAdd = JNIEnv.GetMethodID (class_ref, "onAdd", "()V");
			// OnAdd is protected, so only subclasses call it. From a subclass, the non-virtual
			// call runs Layer's own onAdd, which is what base.OnAdd() needs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAdd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onAdd", "()V"));
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java onDestroy callbacks arrive here and run the C# OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// OnDestroy is public, unlike OnAdd and OnRemove, but follows the same dispatch rule:
			// a virtual JNI call for the exact type, a non-virtual call to Layer's onDestroy from
			// a C# subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		static Delegate cb_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetOnLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ == null)
				cb_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_);
			return cb_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Java onLongPress entry point: it converts the LatLong and the two Point handles to
		/// wrappers, calls the C# OnLongPress and returns its bool straight to Java.
		/// </summary>
		static bool n_OnLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnLongPress (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='onLongPress' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.LatLong'] and parameter[2][@type='org.mapsforge.core.model.Point'] and parameter[3][@type='org.mapsforge.core.model.Point']]"
		[Register ("onLongPress", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z", "GetOnLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Handler")]
		public virtual unsafe bool OnLongPress (global::Org.Mapsforge.Core.Model.LatLong p0, global::Org.Mapsforge.Core.Model.Point p1, global::Org.Mapsforge.Core.Model.Point p2)
		{
			if (id_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z");
			// The three arguments are packed into the stack array in LatLong, Point, Point order
			// to match the JNI signature; a different order or count would pass the wrong objects
			// to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __rm;
			// For a C# subclass the returned boolean is the result of Layer's own onLongPress, not
			// of the override.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_onLongPress_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onLongPress", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z"), __args);
			return __rm;
		}

		static Delegate cb_onRemove;
#pragma warning disable 0169
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemove);
			return cb_onRemove;
		}

		/// <summary>
		/// Java onRemove callbacks arrive here and run the C# OnRemove, which a subclass may
		/// override.
		/// </summary>
		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemove ();
		}
#pragma warning restore 0169

		static IntPtr id_onRemove;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='onRemove' and count(parameter)=0]"
		[Register ("onRemove", "()V", "GetOnRemoveHandler")]
		protected virtual void OnRemove ()
		{
			if (id_onRemove == IntPtr.Zero)
				id_onRemove = JNIEnv.GetMethodID (class_ref, "onRemove", "()V");
			// Protected like OnAdd; the non-virtual branch is what lets a subclass's
			// base.OnRemove() reach Layer's Java body.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRemove);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onRemove", "()V"));
		}

		static Delegate cb_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
#pragma warning disable 0169
		static Delegate GetOnTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Handler ()
		{
			if (cb_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ == null)
				cb_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_);
			return cb_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
		}

		/// <summary>
		/// Java onTap entry point, built like the long-press one: three handles become wrappers,
		/// and the C# OnTap result is returned as the Java boolean.
		/// </summary>
		static bool n_OnTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Mapsforge.Map.Layer.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.LatLong> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Org.Mapsforge.Core.Model.Point> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTap (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='onTap' and count(parameter)=3 and parameter[1][@type='org.mapsforge.core.model.LatLong'] and parameter[2][@type='org.mapsforge.core.model.Point'] and parameter[3][@type='org.mapsforge.core.model.Point']]"
		[Register ("onTap", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z", "GetOnTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_Handler")]
		public virtual unsafe bool OnTap (global::Org.Mapsforge.Core.Model.LatLong p0, global::Org.Mapsforge.Core.Model.Point p1, global::Org.Mapsforge.Core.Model.Point p2)
		{
			if (id_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "onTap", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __rm;
			// Same argument packing and dispatch choice as OnLongPress, using the onTap signature.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_onTap_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Point_Lorg_mapsforge_core_model_Point_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onTap", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/model/Point;)Z"), __args);
			return __rm;
		}

		/// <summary>
		/// The empty connector in the Register attribute means no handler exists, so a Java
		/// subclass cannot route requestRedraw to C#; the method is also not virtual in C#.
		/// </summary>
		static IntPtr id_requestRedraw;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='requestRedraw' and count(parameter)=0]"
		[Register ("requestRedraw", "()V", "")]
		public void RequestRedraw ()
		{
			if (id_requestRedraw == IntPtr.Zero)
				id_requestRedraw = JNIEnv.GetMethodID (class_ref, "requestRedraw", "()V");
			// Plain virtual JNI call on the Java object, with no arguments.
			JNIEnv.CallVoidMethod (Handle, id_requestRedraw);
		}

		/// <summary>
		/// Two-boolean overload of setVisible, bound separately from the Visible property; like
		/// RequestRedraw, it has no connector and no C# override point.
		/// </summary>
		static IntPtr id_setVisible_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='setVisible' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setVisible", "(ZZ)V", "")]
		public unsafe void SetVisible (bool p0, bool p1)
		{
			if (id_setVisible_ZZ == IntPtr.Zero)
				id_setVisible_ZZ = JNIEnv.GetMethodID (class_ref, "setVisible", "(ZZ)V");
			// Both flags go into a two-slot JValue array in parameter order, and then
			// setVisible(ZZ) is called virtually.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setVisible_ZZ, __args);
		}

	}

	/// <summary>
	/// Concrete subclass registered under the same Java class name. It gives the runtime a
	/// non-abstract type for wrapping a Java Layer object that has no C# subclass of its own.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/map/layer/Layer", DoNotGenerateAcw=true)]
	internal class LayerInvoker : global::Org.Mapsforge.Map.Layer.Layer {

		/// <summary>
		/// Only accepts an existing handle and never creates a Java object, so it serves only for
		/// wrapping.
		/// </summary>
		public LayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType for every invoker, so
		/// inherited members take the virtual branch and reach the Java object's overrides rather
		/// than Layer's bodies.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LayerInvoker); }
		}

		/// <summary>
		/// A separate ID field from Layer's, filled through class_ref, so it identifies Layer.draw;
		/// the virtual call below still reaches the draw of the Java object's actual class.
		/// </summary>
		static IntPtr id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.layer']/class[@name='Layer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.mapsforge.core.model.BoundingBox'] and parameter[2][@type='byte'] and parameter[3][@type='org.mapsforge.core.graphics.Canvas'] and parameter[4][@type='org.mapsforge.core.model.Point']]"
		[global::Android.Runtime.Register ("draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V", "GetDraw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_Handler")]
		public override unsafe void Draw (global::Org.Mapsforge.Core.Model.BoundingBox p0, sbyte p1, global::Org.Mapsforge.Core.Graphics.ICanvas p2, global::Org.Mapsforge.Core.Model.Point p3)
		{
			if (id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/mapsforge/core/model/BoundingBox;BLorg/mapsforge/core/graphics/Canvas;Lorg/mapsforge/core/model/Point;)V");
			// The four arguments are packed in JNI signature order, with p1 travelling as a JNI
			// byte.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A virtual call, so the draw of the Java object's real class runs with these
			// arguments.
			JNIEnv.CallVoidMethod (Handle, id_draw_Lorg_mapsforge_core_model_BoundingBox_BLorg_mapsforge_core_graphics_Canvas_Lorg_mapsforge_core_model_Point_, __args);
		}

	}

}
