/*
 * Lets .NET code create and use two Java model classes of the map library, FrameBufferModel and
 * MapViewDimension, and lets Java call back into .NET overrides of their properties. Each class
 * looks up its Java class reference and method IDs on first use and keeps them in static fields.
 * Property accessors call the Java getter or setter virtually when the object's runtime type is
 * exactly the wrapper type. When a .NET subclass is involved, they call non-virtually on the
 * wrapper's Java class, so an override that calls the base does not loop back into itself. The n_
 * callbacks turn Java calls into .NET property reads and writes; the handler methods named in the
 * Register attributes return them.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Org.Mapsforge.Map.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FrameBufferModel']"
	[global::Android.Runtime.Register ("org/mapsforge/map/model/FrameBufferModel", DoNotGenerateAcw=true)]
	public partial class FrameBufferModel : global::Org.Mapsforge.Map.Model.Common.Observable {
		/// <summary>
		/// Filled through the ref argument of FindClass on first lookup. Declared new so this class
		/// keeps its own class handle, separate from the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Only the first read looks the class up; later reads return the handle already stored in
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/FrameBufferModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the non-virtual calls in the accessors are made against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessors compare this with GetType(). A .NET subclass makes them differ, which
		/// selects the non-virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FrameBufferModel); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected FrameBufferModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up the first time an
		/// instance of exactly this type is created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FrameBufferModel']/constructor[@name='FrameBufferModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FrameBufferModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass needs a Java instance of its own registered Java type. Creation
			// therefore goes by the managed type and signature, not by this class's constructor
			// ID.
			if (GetType () != typeof (FrameBufferModel)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object, and SetHandle attaches it before
				// FinishCreateInstance runs the Java constructor. The handle is therefore already
				// set while that constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: it uses the cached constructor ID against this class's own Java
			// class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Kept in a static field so the delegate is created only once and stays reachable while
		/// Java may call it.
		/// </summary>
		static Delegate cb_getDimension;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it to get the delegate that
		/// connects Java's getDimension to n_GetDimension.
		/// </summary>
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimension);
			return cb_getDimension;
		}

		/// <summary>
		/// Runs when Java calls getDimension. It finds the wrapper for the Java this without taking
		/// over that reference, then reads the .NET property, which may be overridden. The result
		/// goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			FrameBufferModel __this = global::Java.Lang.Object.GetObject<FrameBufferModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dimension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDimension callback, created once like cb_getDimension.
		/// </summary>
		static Delegate cb_setDimension_Lorg_mapsforge_core_model_Dimension_;
#pragma warning disable 0169
		static Delegate GetSetDimension_Lorg_mapsforge_core_model_Dimension_Handler ()
		{
			if (cb_setDimension_Lorg_mapsforge_core_model_Dimension_ == null)
				cb_setDimension_Lorg_mapsforge_core_model_Dimension_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimension_Lorg_mapsforge_core_model_Dimension_);
			return cb_setDimension_Lorg_mapsforge_core_model_Dimension_;
		}

		/// <summary>
		/// Runs when Java calls setDimension. The Java argument is wrapped with DoNotTransfer
		/// because this method does not take over the reference it was given.
		/// </summary>
		static void n_SetDimension_Lorg_mapsforge_core_model_Dimension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FrameBufferModel __this = global::Java.Lang.Object.GetObject<FrameBufferModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Dimension p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dimension = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the exact-type call path. Each is looked up on the first access
		/// that needs it.
		/// </summary>
		static IntPtr id_getDimension;
		static IntPtr id_setDimension_Lorg_mapsforge_core_model_Dimension_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FrameBufferModel']/method[@name='getDimension' and count(parameter)=0]"
		public virtual unsafe global::Org.Mapsforge.Core.Model.Dimension Dimension {
			[Register ("getDimension", "()Lorg/mapsforge/core/model/Dimension;", "GetGetDimensionHandler")]
			get {
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()Lorg/mapsforge/core/model/Dimension;");
				// Virtual call when the type is exact. Otherwise it is a non-virtual call to this
				// class's Java method, whose ID is looked up on every call rather than taken from
				// the cache. In both cases TransferLocalRef hands the returned local reference to
				// the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallObjectMethod  (Handle, id_getDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimension", "()Lorg/mapsforge/core/model/Dimension;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDimension", "(Lorg/mapsforge/core/model/Dimension;)V", "GetSetDimension_Lorg_mapsforge_core_model_Dimension_Handler")]
			set {
				if (id_setDimension_Lorg_mapsforge_core_model_Dimension_ == IntPtr.Zero)
					id_setDimension_Lorg_mapsforge_core_model_Dimension_ = JNIEnv.GetMethodID (class_ref, "setDimension", "(Lorg/mapsforge/core/model/Dimension;)V");
				// A one-slot argument array on the stack. It exists only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same choice between virtual and non-virtual call as in the getter, with the
				// single argument passed in both cases.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDimension_Lorg_mapsforge_core_model_Dimension_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimension", "(Lorg/mapsforge/core/model/Dimension;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getMapPosition callback.
		/// </summary>
		static Delegate cb_getMapPosition;
#pragma warning disable 0169
		static Delegate GetGetMapPositionHandler ()
		{
			if (cb_getMapPosition == null)
				cb_getMapPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapPosition);
			return cb_getMapPosition;
		}

		/// <summary>
		/// Runs when Java calls getMapPosition. It reads the possibly overridden .NET property and
		/// returns it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMapPosition (IntPtr jnienv, IntPtr native__this)
		{
			FrameBufferModel __this = global::Java.Lang.Object.GetObject<FrameBufferModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapPosition);
		}
#pragma warning restore 0169

		static Delegate cb_setMapPosition_Lorg_mapsforge_core_model_MapPosition_;
#pragma warning disable 0169
		static Delegate GetSetMapPosition_Lorg_mapsforge_core_model_MapPosition_Handler ()
		{
			if (cb_setMapPosition_Lorg_mapsforge_core_model_MapPosition_ == null)
				cb_setMapPosition_Lorg_mapsforge_core_model_MapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapPosition_Lorg_mapsforge_core_model_MapPosition_);
			return cb_setMapPosition_Lorg_mapsforge_core_model_MapPosition_;
		}

		/// <summary>
		/// Runs when Java calls setMapPosition. It wraps the argument without taking its reference
		/// and assigns it to the .NET property.
		/// </summary>
		static void n_SetMapPosition_Lorg_mapsforge_core_model_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FrameBufferModel __this = global::Java.Lang.Object.GetObject<FrameBufferModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.MapPosition p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.MapPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapPosition = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for MapPosition, looked up lazily like those for Dimension.
		/// </summary>
		static IntPtr id_getMapPosition;
		static IntPtr id_setMapPosition_Lorg_mapsforge_core_model_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FrameBufferModel']/method[@name='getMapPosition' and count(parameter)=0]"
		public virtual unsafe global::Org.Mapsforge.Core.Model.MapPosition MapPosition {
			[Register ("getMapPosition", "()Lorg/mapsforge/core/model/MapPosition;", "GetGetMapPositionHandler")]
			get {
				if (id_getMapPosition == IntPtr.Zero)
					id_getMapPosition = JNIEnv.GetMethodID (class_ref, "getMapPosition", "()Lorg/mapsforge/core/model/MapPosition;");
				// Virtual call for the exact type. For a subclass it is a non-virtual call against
				// ThresholdClass with the ID looked up fresh; the returned local reference is
				// handed to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.MapPosition> (JNIEnv.CallObjectMethod  (Handle, id_getMapPosition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.MapPosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapPosition", "()Lorg/mapsforge/core/model/MapPosition;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapPosition", "(Lorg/mapsforge/core/model/MapPosition;)V", "GetSetMapPosition_Lorg_mapsforge_core_model_MapPosition_Handler")]
			set {
				if (id_setMapPosition_Lorg_mapsforge_core_model_MapPosition_ == IntPtr.Zero)
					id_setMapPosition_Lorg_mapsforge_core_model_MapPosition_ = JNIEnv.GetMethodID (class_ref, "setMapPosition", "(Lorg/mapsforge/core/model/MapPosition;)V");
				// The new position goes to Java as the single argument in this stack-allocated
				// array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMapPosition_Lorg_mapsforge_core_model_MapPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapPosition", "(Lorg/mapsforge/core/model/MapPosition;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getOverdrawFactor callback; its signature returns a double, not
		/// a handle.
		/// </summary>
		static Delegate cb_getOverdrawFactor;
#pragma warning disable 0169
		static Delegate GetGetOverdrawFactorHandler ()
		{
			if (cb_getOverdrawFactor == null)
				cb_getOverdrawFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOverdrawFactor);
			return cb_getOverdrawFactor;
		}

		/// <summary>
		/// A primitive double passes straight back to Java, so no local reference is made.
		/// </summary>
		static double n_GetOverdrawFactor (IntPtr jnienv, IntPtr native__this)
		{
			FrameBufferModel __this = global::Java.Lang.Object.GetObject<FrameBufferModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverdrawFactor;
		}
#pragma warning restore 0169

		static Delegate cb_setOverdrawFactor_D;
#pragma warning disable 0169
		static Delegate GetSetOverdrawFactor_DHandler ()
		{
			if (cb_setOverdrawFactor_D == null)
				cb_setOverdrawFactor_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetOverdrawFactor_D);
			return cb_setOverdrawFactor_D;
		}

		/// <summary>
		/// The double arrives by value, so no argument object has to be looked up before it is
		/// assigned.
		/// </summary>
		static void n_SetOverdrawFactor_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			FrameBufferModel __this = global::Java.Lang.Object.GetObject<FrameBufferModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverdrawFactor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the getter and setter, signatures ()D and (D)V.
		/// </summary>
		static IntPtr id_getOverdrawFactor;
		static IntPtr id_setOverdrawFactor_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FrameBufferModel']/method[@name='getOverdrawFactor' and count(parameter)=0]"
		public virtual unsafe double OverdrawFactor {
			[Register ("getOverdrawFactor", "()D", "GetGetOverdrawFactorHandler")]
			get {
				if (id_getOverdrawFactor == IntPtr.Zero)
					id_getOverdrawFactor = JNIEnv.GetMethodID (class_ref, "getOverdrawFactor", "()D");
				// CallDoubleMethod returns the value directly, so no wrapper or reference
				// ownership is involved.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getOverdrawFactor);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOverdrawFactor", "()D"));
			}
			[Register ("setOverdrawFactor", "(D)V", "GetSetOverdrawFactor_DHandler")]
			set {
				if (id_setOverdrawFactor_D == IntPtr.Zero)
					id_setOverdrawFactor_D = JNIEnv.GetMethodID (class_ref, "setOverdrawFactor", "(D)V");
				// The JValue carries the raw double for the single-argument setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOverdrawFactor_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverdrawFactor", "(D)V"), __args);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='MapViewDimension']"
	[global::Android.Runtime.Register ("org/mapsforge/map/model/MapViewDimension", DoNotGenerateAcw=true)]
	public partial class MapViewDimension : global::Org.Mapsforge.Map.Model.Common.Observable {
		/// <summary>
		/// Same scheme as in FrameBufferModel. Static fields belong to each class, so
		/// MapViewDimension keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/MapViewDimension", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls from .NET subclasses of MapViewDimension.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the Dimension accessors to choose virtual or non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapViewDimension); }
		}

		/// <summary>
		/// Wraps an existing Java MapViewDimension; ownership of the reference follows the transfer
		/// value.
		/// </summary>
		protected MapViewDimension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for this class. It is kept apart from FrameBufferModel's id_ctor
		/// because each class's static fields are separate.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='MapViewDimension']/constructor[@name='MapViewDimension' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MapViewDimension ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Subclass path: a Java instance of the subclass's registered type is created by
			// managed type and signature.
			if (GetType () != typeof (MapViewDimension)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path using the cached constructor ID of MapViewDimension.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is attached before FinishCreateInstance runs the Java constructor, as in
			// FrameBufferModel.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for this class's getDimension callback.
		/// </summary>
		static Delegate cb_getDimension;
#pragma warning disable 0169
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimension);
			return cb_getDimension;
		}

		/// <summary>
		/// Runs when Java calls getDimension on a MapViewDimension. It reads the possibly
		/// overridden .NET property and returns a local reference.
		/// </summary>
		static IntPtr n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			MapViewDimension __this = global::Java.Lang.Object.GetObject<MapViewDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Runs when Java calls setDimension. It wraps the argument without taking its reference
		/// and assigns it to the .NET property.
		/// </summary>
		static void n_SetDimension_Lorg_mapsforge_core_model_Dimension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapViewDimension __this = global::Java.Lang.Object.GetObject<MapViewDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Model.Dimension p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dimension = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for this class's Dimension accessors.
		/// </summary>
		static IntPtr id_getDimension;
		static IntPtr id_setDimension_Lorg_mapsforge_core_model_Dimension_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='MapViewDimension']/method[@name='getDimension' and count(parameter)=0]"
		public virtual unsafe global::Org.Mapsforge.Core.Model.Dimension Dimension {
			[Register ("getDimension", "()Lorg/mapsforge/core/model/Dimension;", "GetGetDimensionHandler")]
			get {
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()Lorg/mapsforge/core/model/Dimension;");
				// Virtual call for the exact type. A subclass gets a non-virtual call with a fresh
				// ID lookup so its override does not call back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallObjectMethod  (Handle, id_getDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimension", "()Lorg/mapsforge/core/model/Dimension;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDimension", "(Lorg/mapsforge/core/model/Dimension;)V", "GetSetDimension_Lorg_mapsforge_core_model_Dimension_Handler")]
			set {
				if (id_setDimension_Lorg_mapsforge_core_model_Dimension_ == IntPtr.Zero)
					id_setDimension_Lorg_mapsforge_core_model_Dimension_ = JNIEnv.GetMethodID (class_ref, "setDimension", "(Lorg/mapsforge/core/model/Dimension;)V");
				// The single Dimension argument goes in a stack-allocated array that lasts only
				// for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDimension_Lorg_mapsforge_core_model_Dimension_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimension", "(Lorg/mapsforge/core/model/Dimension;)V"), __args);
			}
		}

	}
}
