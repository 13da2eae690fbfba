/*
 * Exposes the Java DisplayModel class to managed code over JNI. Each instance wraps a Java object
 * through Handle, and every property or method forwards to the matching Java method, whose ID is
 * looked up once and cached in a static field. Calls also run the other way. For members
 * registered with a handler name here, Java can invoke a static n_ callback, which finds the
 * managed wrapper and runs its virtual member, so a managed subclass override takes effect from
 * the Java side. Instance calls choose virtual or nonvirtual JNI dispatch by comparing the runtime
 * type with ThresholdType. The two static scale-factor properties call Java static methods
 * directly.
 */
using System;
using Android.Runtime;


namespace Org.Mapsforge.Map.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']"
	[global::Android.Runtime.Register("org/mapsforge/map/model/DisplayModel", DoNotGenerateAcw=true)]
	public class DisplayModel : global::Org.Mapsforge.Map.Model.Common.Observable
	{
		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it; FindClass fills it on
		/// first use and returns it afterwards, so one reference is shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, zero until the first direct
		/// construction of a plain DisplayModel.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field caches the delegate built by its handler method, so at most one delegate
		/// per callback is created and it stays reachable through the static field; each id_ field
		/// caches a Java method ID, with zero meaning not yet looked up.
		/// </summary>
		static Delegate cb_getBackgroundColor;
		static Delegate cb_setBackgroundColor_I;
		static IntPtr id_getBackgroundColor;
		static IntPtr id_setBackgroundColor_I;
		static IntPtr id_getDefaultUserScaleFactor;
		static IntPtr id_setDefaultUserScaleFactor_F;
		static IntPtr id_getDeviceScaleFactor;
		static IntPtr id_setDeviceScaleFactor_F;
		static Delegate cb_getFilter;
		static Delegate cb_setFilter_Lorg_mapsforge_core_graphics_Filter_;
		static IntPtr id_getFilter;
		static IntPtr id_setFilter_Lorg_mapsforge_core_graphics_Filter_;
		static Delegate cb_getMaxTextWidth;
		static IntPtr id_getMaxTextWidth;
		static Delegate cb_getScaleFactor;
		static IntPtr id_getScaleFactor;
		static Delegate cb_getTileSize;
		static IntPtr id_getTileSize;
		static Delegate cb_getTileSizeMultiple;
		static Delegate cb_setTileSizeMultiple_I;
		static IntPtr id_getTileSizeMultiple;
		static IntPtr id_setTileSizeMultiple_I;
		static Delegate cb_getUserScaleFactor;
		static Delegate cb_setUserScaleFactor_F;
		static IntPtr id_getUserScaleFactor;
		static IntPtr id_setUserScaleFactor_F;
		static Delegate cb_setFixedTileSize_I;
		static IntPtr id_setFixedTileSize_I;
		static Delegate cb_setMaxTextWidthFactor_F;
		static IntPtr id_setMaxTextWidthFactor_F;

		/// <summary>
		/// Resolves the Java class by its JNI name and stores it in java_class_handle, so later
		/// reads return the cached reference; every method ID in this class is looked up against
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/DisplayModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the dispatch code which Java class this wrapper is
		/// bound to; a subclass overrides both to name its own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returned for DisplayModel itself; instance members compare it with GetType() to choose
		/// between a virtual and a nonvirtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DisplayModel); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected DisplayModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/constructor[@name='DisplayModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DisplayModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of the Java type registered for that subclass
			// rather than of DisplayModel, so the instance is created from the runtime type with
			// the same ()V signature and the cached ctor ID is not used.
			if (((object) this).GetType () != typeof (DisplayModel)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// Plain DisplayModel: look up the constructor ID once, then allocate the Java object;
			// SetHandle takes over the returned local reference, and FinishCreateInstance runs the
			// Java constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Supplies the delegate Java calls for getBackgroundColor, named by the Register attribute
		/// on the getter; it is built on first request from n_GetBackgroundColor and cached in
		/// cb_getBackgroundColor.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object, and GetObject finds its managed
		/// wrapper without taking over the borrowed reference; reading the virtual BackgroundColor
		/// then runs any managed override.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}

		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		/// <summary>
		/// Same path for the setter: p0 is the int Java passed, assigned through the virtual
		/// BackgroundColor so an override receives it.
		/// </summary>
		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundColor = p0;
		}

		/// <summary>
		/// Background color as the int exchanged with getBackgroundColor and setBackgroundColor;
		/// its encoding is decided on the Java side.
		/// </summary>
		public virtual unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				// If the runtime type is exactly ThresholdType, a normal virtual call is made.
				// Otherwise a managed subclass may override this property, and its Java peer would
				// route getBackgroundColor back to managed code, so a virtual call from the base
				// implementation would loop. The nonvirtual call on ThresholdClass runs that
				// class's Java implementation instead, and its ID is looked up on every such call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBackgroundColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
			set {
				if (id_setBackgroundColor_I == IntPtr.Zero)
					id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
				// One-slot argument array on the stack carries the new value; it only has to live
				// for the synchronous JNI call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBackgroundColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Static property backed by Java static methods, so there is no Handle, no threshold check
		/// and no callback: reads and writes go straight to the class through class_ref.
		/// </summary>
		public static unsafe float DefaultUserScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getDefaultUserScaleFactor' and count(parameter)=0]"
			[Register ("getDefaultUserScaleFactor", "()F", "GetGetDefaultUserScaleFactorHandler")]
			get {
				if (id_getDefaultUserScaleFactor == IntPtr.Zero)
					id_getDefaultUserScaleFactor = JNIEnv.GetStaticMethodID (class_ref, "getDefaultUserScaleFactor", "()F");
				return JNIEnv.CallStaticFloatMethod (class_ref, id_getDefaultUserScaleFactor);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setDefaultUserScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDefaultUserScaleFactor", "(F)V", "GetSetDefaultUserScaleFactor_FHandler")]
			set {
				if (id_setDefaultUserScaleFactor_F == IntPtr.Zero)
					id_setDefaultUserScaleFactor_F = JNIEnv.GetStaticMethodID (class_ref, "setDefaultUserScaleFactor", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultUserScaleFactor_F, __args);
			}
		}

		/// <summary>
		/// Same static forwarding as DefaultUserScaleFactor, through getDeviceScaleFactor and
		/// setDeviceScaleFactor.
		/// </summary>
		public static unsafe float DeviceScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getDeviceScaleFactor' and count(parameter)=0]"
			[Register ("getDeviceScaleFactor", "()F", "GetGetDeviceScaleFactorHandler")]
			get {
				if (id_getDeviceScaleFactor == IntPtr.Zero)
					id_getDeviceScaleFactor = JNIEnv.GetStaticMethodID (class_ref, "getDeviceScaleFactor", "()F");
				return JNIEnv.CallStaticFloatMethod (class_ref, id_getDeviceScaleFactor);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setDeviceScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDeviceScaleFactor", "(F)V", "GetSetDeviceScaleFactor_FHandler")]
			set {
				if (id_setDeviceScaleFactor_F == IntPtr.Zero)
					id_setDeviceScaleFactor_F = JNIEnv.GetStaticMethodID (class_ref, "setDeviceScaleFactor", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDeviceScaleFactor_F, __args);
			}
		}

		static Delegate GetGetFilterHandler ()
		{
			if (cb_getFilter == null)
				cb_getFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilter);
			return cb_getFilter;
		}

		/// <summary>
		/// Java callback for getFilter: the managed Filter is turned into a new local JNI
		/// reference, which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Filter);
		}

		static Delegate GetSetFilter_Lorg_mapsforge_core_graphics_Filter_Handler ()
		{
			if (cb_setFilter_Lorg_mapsforge_core_graphics_Filter_ == null)
				cb_setFilter_Lorg_mapsforge_core_graphics_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilter_Lorg_mapsforge_core_graphics_Filter_);
			return cb_setFilter_Lorg_mapsforge_core_graphics_Filter_;
		}

		static void n_SetFilter_Lorg_mapsforge_core_graphics_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Filter argument is a reference borrowed from Java, so its wrapper is fetched
			// with DoNotTransfer and the caller keeps ownership.
			global::Org.Mapsforge.Core.Graphics.Filter p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Filter = p0;
		}

		/// <summary>
		/// Graphics filter read from and written to the Java object; the getter wraps the returned
		/// object reference as a managed Filter.
		/// </summary>
		public virtual unsafe global::Org.Mapsforge.Core.Graphics.Filter Filter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getFilter' and count(parameter)=0]"
			[Register ("getFilter", "()Lorg/mapsforge/core/graphics/Filter;", "GetGetFilterHandler")]
			get {
				if (id_getFilter == IntPtr.Zero)
					id_getFilter = JNIEnv.GetMethodID (class_ref, "getFilter", "()Lorg/mapsforge/core/graphics/Filter;");
				// TransferLocalRef hands the local reference returned by the call to GetObject, so
				// this code does not release it itself.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.CallObjectMethod (Handle, id_getFilter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.Filter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilter", "()Lorg/mapsforge/core/graphics/Filter;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setFilter' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.graphics.Filter']]"
			[Register ("setFilter", "(Lorg/mapsforge/core/graphics/Filter;)V", "GetSetFilter_Lorg_mapsforge_core_graphics_Filter_Handler")]
			set {
				if (id_setFilter_Lorg_mapsforge_core_graphics_Filter_ == IntPtr.Zero)
					id_setFilter_Lorg_mapsforge_core_graphics_Filter_ = JNIEnv.GetMethodID (class_ref, "setFilter", "(Lorg/mapsforge/core/graphics/Filter;)V");
				// The managed Filter's Java reference goes into the argument slot, so the JNI call
				// receives the Java object rather than the managed wrapper.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFilter_Lorg_mapsforge_core_graphics_Filter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilter", "(Lorg/mapsforge/core/graphics/Filter;)V"), __args);
			}
		}

		static Delegate GetGetMaxTextWidthHandler ()
		{
			if (cb_getMaxTextWidth == null)
				cb_getMaxTextWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxTextWidth);
			return cb_getMaxTextWidth;
		}

		static int n_GetMaxTextWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTextWidth;
		}

		/// <summary>
		/// Read-only: only the Java getter is bound, and dispatch follows the same threshold rule
		/// as BackgroundColor.
		/// </summary>
		public virtual int MaxTextWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getMaxTextWidth' and count(parameter)=0]"
			[Register ("getMaxTextWidth", "()I", "GetGetMaxTextWidthHandler")]
			get {
				if (id_getMaxTextWidth == IntPtr.Zero)
					id_getMaxTextWidth = JNIEnv.GetMethodID (class_ref, "getMaxTextWidth", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxTextWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTextWidth", "()I"));
			}
		}

		static Delegate GetGetScaleFactorHandler ()
		{
			if (cb_getScaleFactor == null)
				cb_getScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScaleFactor);
			return cb_getScaleFactor;
		}

		static float n_GetScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaleFactor;
		}

		/// <summary>
		/// Read-only float from getScaleFactor, with the same virtual or nonvirtual choice as the
		/// other instance getters.
		/// </summary>
		public virtual float ScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getScaleFactor' and count(parameter)=0]"
			[Register ("getScaleFactor", "()F", "GetGetScaleFactorHandler")]
			get {
				if (id_getScaleFactor == IntPtr.Zero)
					id_getScaleFactor = JNIEnv.GetMethodID (class_ref, "getScaleFactor", "()F");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleFactor", "()F"));
			}
		}

		static Delegate GetGetTileSizeHandler ()
		{
			if (cb_getTileSize == null)
				cb_getTileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTileSize);
			return cb_getTileSize;
		}

		static int n_GetTileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TileSize;
		}

		/// <summary>
		/// Read-only int from getTileSize; the value is computed by the Java object, not cached
		/// here.
		/// </summary>
		public virtual int TileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getTileSize' and count(parameter)=0]"
			[Register ("getTileSize", "()I", "GetGetTileSizeHandler")]
			get {
				if (id_getTileSize == IntPtr.Zero)
					id_getTileSize = JNIEnv.GetMethodID (class_ref, "getTileSize", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTileSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileSize", "()I"));
			}
		}

		/// <summary>
		/// The TileSizeMultiple handler pair works like the BackgroundColor pair: each builds and
		/// caches one delegate that forwards a Java call to the virtual managed property.
		/// </summary>
		static Delegate GetGetTileSizeMultipleHandler ()
		{
			if (cb_getTileSizeMultiple == null)
				cb_getTileSizeMultiple = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTileSizeMultiple);
			return cb_getTileSizeMultiple;
		}

		static int n_GetTileSizeMultiple (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TileSizeMultiple;
		}

		static Delegate GetSetTileSizeMultiple_IHandler ()
		{
			if (cb_setTileSizeMultiple_I == null)
				cb_setTileSizeMultiple_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTileSizeMultiple_I);
			return cb_setTileSizeMultiple_I;
		}

		static void n_SetTileSizeMultiple_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TileSizeMultiple = p0;
		}

		/// <summary>
		/// Int read and written through getTileSizeMultiple and setTileSizeMultiple; no range check
		/// happens here, so any int reaches Java unchanged.
		/// </summary>
		public virtual unsafe int TileSizeMultiple {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getTileSizeMultiple' and count(parameter)=0]"
			[Register ("getTileSizeMultiple", "()I", "GetGetTileSizeMultipleHandler")]
			get {
				if (id_getTileSizeMultiple == IntPtr.Zero)
					id_getTileSizeMultiple = JNIEnv.GetMethodID (class_ref, "getTileSizeMultiple", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTileSizeMultiple);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileSizeMultiple", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setTileSizeMultiple' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTileSizeMultiple", "(I)V", "GetSetTileSizeMultiple_IHandler")]
			set {
				if (id_setTileSizeMultiple_I == IntPtr.Zero)
					id_setTileSizeMultiple_I = JNIEnv.GetMethodID (class_ref, "setTileSizeMultiple", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTileSizeMultiple_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTileSizeMultiple", "(I)V"), __args);
			}
		}

		/// <summary>
		/// The UserScaleFactor callbacks pass a JNI float straight through to and from the virtual
		/// managed property.
		/// </summary>
		static Delegate GetGetUserScaleFactorHandler ()
		{
			if (cb_getUserScaleFactor == null)
				cb_getUserScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetUserScaleFactor);
			return cb_getUserScaleFactor;
		}

		static float n_GetUserScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserScaleFactor;
		}

		static Delegate GetSetUserScaleFactor_FHandler ()
		{
			if (cb_setUserScaleFactor_F == null)
				cb_setUserScaleFactor_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetUserScaleFactor_F);
			return cb_setUserScaleFactor_F;
		}

		static void n_SetUserScaleFactor_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserScaleFactor = p0;
		}

		/// <summary>
		/// Per-instance scale factor, separate from the static DefaultUserScaleFactor and
		/// DeviceScaleFactor, which belong to the class.
		/// </summary>
		public virtual unsafe float UserScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='getUserScaleFactor' and count(parameter)=0]"
			[Register ("getUserScaleFactor", "()F", "GetGetUserScaleFactorHandler")]
			get {
				if (id_getUserScaleFactor == IntPtr.Zero)
					id_getUserScaleFactor = JNIEnv.GetMethodID (class_ref, "getUserScaleFactor", "()F");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getUserScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserScaleFactor", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setUserScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setUserScaleFactor", "(F)V", "GetSetUserScaleFactor_FHandler")]
			set {
				if (id_setUserScaleFactor_F == IntPtr.Zero)
					id_setUserScaleFactor_F = JNIEnv.GetMethodID (class_ref, "setUserScaleFactor", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUserScaleFactor_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserScaleFactor", "(F)V"), __args);
			}
		}

		/// <summary>
		/// setFixedTileSize and setMaxTextWidthFactor are bound as methods with one argument rather
		/// than as properties, but their handlers and callbacks follow the same cache-and-forward
		/// pattern.
		/// </summary>
		static Delegate GetSetFixedTileSize_IHandler ()
		{
			if (cb_setFixedTileSize_I == null)
				cb_setFixedTileSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFixedTileSize_I);
			return cb_setFixedTileSize_I;
		}

		/// <summary>
		/// Java-side entry that reaches the virtual SetFixedTileSize, so for a subclass instance a
		/// managed override runs in place of the Java method.
		/// </summary>
		static void n_SetFixedTileSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFixedTileSize (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setFixedTileSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("setFixedTileSize", "(I)V", "GetSetFixedTileSize_IHandler")]
		public virtual unsafe void SetFixedTileSize (int p0)
		{
			// Looks up the ID once, packs p0 into a one-slot argument array and dispatches by the
			// threshold rule. For a FixedTileSizeDisplayModel instance, ThresholdType is that
			// subclass, so the runtime type matches and the virtual call is made.
			if (id_setFixedTileSize_I == IntPtr.Zero)
				id_setFixedTileSize_I = JNIEnv.GetMethodID (class_ref, "setFixedTileSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFixedTileSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFixedTileSize", "(I)V"), __args);
		}

		static Delegate GetSetMaxTextWidthFactor_FHandler ()
		{
			if (cb_setMaxTextWidthFactor_F == null)
				cb_setMaxTextWidthFactor_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxTextWidthFactor_F);
			return cb_setMaxTextWidthFactor_F;
		}

		static void n_SetMaxTextWidthFactor_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Mapsforge.Map.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTextWidthFactor (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='DisplayModel']/method[@name='setMaxTextWidthFactor' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register("setMaxTextWidthFactor", "(F)V", "GetSetMaxTextWidthFactor_FHandler")]
		public virtual unsafe void SetMaxTextWidthFactor (float p0)
		{
			// Same pattern with a float argument: the JValue slot carries p0 to
			// setMaxTextWidthFactor unchanged.
			if (id_setMaxTextWidthFactor_F == IntPtr.Zero)
				id_setMaxTextWidthFactor_F = JNIEnv.GetMethodID (class_ref, "setMaxTextWidthFactor", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMaxTextWidthFactor_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTextWidthFactor", "(F)V"), __args);
		}

	}
}
