/*
 * Exposes three Java map controller classes to C#, and each call goes through JNI to the wrapped
 * Java object or class. Each class looks up its Java class through class_ref. It also stores each
 * method ID in a static field the first time that method runs, so later calls skip the lookup. The
 * constructors are internal, so code outside this assembly gets a wrapper only from a static
 * Create factory or from a JNI return value. OnChange passes the IObserver notification to the
 * Java onChange. FrameBufferController also offers a static square frame buffer flag, a dimension
 * calculation and Destroy.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Controller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']"
	[global::Android.Runtime.Register ("org/mapsforge/map/controller/FrameBufferController", DoNotGenerateAcw=true)]
	public sealed class FrameBufferController : global::Java.Lang.Object, global::Org.Mapsforge.Map.Model.Common.IObserver {
		/// <summary>
		/// Cached JNI reference to the Java class. It stays zero until class_ref first fills it,
		/// and every lookup in this class reuses it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the found class in java_class_handle and returns the stored handle on
		/// later calls, so the lookup by name is not repeated.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/controller/FrameBufferController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which Java class this wrapper stands for, matched
		/// with the managed type below. Both name this exact class, which fits its sealed
		/// declaration.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FrameBufferController); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference. GetObject calls it when a JNI result is turned into a FrameBufferController.
		/// </summary>
		internal FrameBufferController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method IDs for the two static accessors, resolved lazily. IntPtr.Zero marks an ID that
		/// has not been looked up yet.
		/// </summary>
		static IntPtr id_isUseSquareFrameBuffer;
		static IntPtr id_setUseSquareFrameBuffer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']/method[@name='isUseSquareFrameBuffer' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']/method[@name='setUseSquareFrameBuffer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public static unsafe bool UseSquareFrameBuffer {
			// The "()Z" signature is a Java method with no arguments that returns a boolean.
			[global::Android.Runtime.Register ("isUseSquareFrameBuffer", "()Z", "GetIsUseSquareFrameBufferHandler")]
			get {
				if (id_isUseSquareFrameBuffer == IntPtr.Zero)
					id_isUseSquareFrameBuffer = JNIEnv.GetStaticMethodID (class_ref, "isUseSquareFrameBuffer", "()Z");
				// A static call, so it targets class_ref rather than an instance Handle.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isUseSquareFrameBuffer);
				return __ret;
			}
			// The "(Z)V" signature takes one boolean and returns nothing.
			[global::Android.Runtime.Register ("setUseSquareFrameBuffer", "(Z)V", "GetSetUseSquareFrameBuffer_ZHandler")]
			set {
				if (id_setUseSquareFrameBuffer_Z == IntPtr.Zero)
					id_setUseSquareFrameBuffer_Z = JNIEnv.GetStaticMethodID (class_ref, "setUseSquareFrameBuffer", "(Z)V");
				// One JValue slot per Java argument, placed on the stack, so nothing has to be
				// freed after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUseSquareFrameBuffer_Z, __args);
			}
		}

		/// <summary>
		/// Method ID for the static dimension calculation, resolved on first use and reused after
		/// that.
		/// </summary>
		static IntPtr id_calculateFrameBufferDimension_Lorg_mapsforge_core_model_Dimension_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']/method[@name='calculateFrameBufferDimension' and count(parameter)=2 and parameter[1][@type='org.mapsforge.core.model.Dimension'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("calculateFrameBufferDimension", "(Lorg/mapsforge/core/model/Dimension;D)Lorg/mapsforge/core/model/Dimension;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Dimension CalculateFrameBufferDimension (global::Org.Mapsforge.Core.Model.Dimension p0, double p1)
		{
			if (id_calculateFrameBufferDimension_Lorg_mapsforge_core_model_Dimension_D == IntPtr.Zero)
				id_calculateFrameBufferDimension_Lorg_mapsforge_core_model_Dimension_D = JNIEnv.GetStaticMethodID (class_ref, "calculateFrameBufferDimension", "(Lorg/mapsforge/core/model/Dimension;D)Lorg/mapsforge/core/model/Dimension;");
			// Slot 0 carries the Java object behind p0 and slot 1 carries the double, in the order
			// the signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_calculateFrameBufferDimension_Lorg_mapsforge_core_model_Dimension_D, __args);
			// TransferLocalRef gives the local reference returned by JNI to the new wrapper, so
			// this method does not have to delete it.
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Dimension> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for the static factory that takes a frame buffer and a model.
		/// </summary>
		static IntPtr id_create_Lorg_mapsforge_map_view_FrameBuffer_Lorg_mapsforge_map_model_Model_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']/method[@name='create' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.view.FrameBuffer'] and parameter[2][@type='org.mapsforge.map.model.Model']]"
		[global::Android.Runtime.Register ("create", "(Lorg/mapsforge/map/view/FrameBuffer;Lorg/mapsforge/map/model/Model;)Lorg/mapsforge/map/controller/FrameBufferController;", "")]
		public static unsafe global::Org.Mapsforge.Map.Controller.FrameBufferController Create (global::Org.Mapsforge.Map.View.FrameBuffer p0, global::Org.Mapsforge.Map.Model.Model p1)
		{
			if (id_create_Lorg_mapsforge_map_view_FrameBuffer_Lorg_mapsforge_map_model_Model_ == IntPtr.Zero)
				id_create_Lorg_mapsforge_map_view_FrameBuffer_Lorg_mapsforge_map_model_Model_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lorg/mapsforge/map/view/FrameBuffer;Lorg/mapsforge/map/model/Model;)Lorg/mapsforge/map/controller/FrameBufferController;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java factory builds the controller; this side only wraps the object it returns.
			IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lorg_mapsforge_map_view_FrameBuffer_Lorg_mapsforge_map_model_Model_, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Controller.FrameBufferController> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "")]
		public void Destroy ()
		{
			// Unlike the static IDs above, instance method IDs come from GetMethodID and are
			// called on this wrapper's Handle.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		/// <summary>
		/// Cached ID for onChange, the callback required by the IObserver interface this class
		/// implements.
		/// </summary>
		static IntPtr id_onChange;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='FrameBufferController']/method[@name='onChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onChange", "()V", "")]
		public void OnChange ()
		{
			if (id_onChange == IntPtr.Zero)
				id_onChange = JNIEnv.GetMethodID (class_ref, "onChange", "()V");
			// Runs the Java onChange on the wrapped object, so the reaction to a change happens on
			// the Java side.
			JNIEnv.CallVoidMethod (Handle, id_onChange);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='LayerManagerController']"
	[global::Android.Runtime.Register ("org/mapsforge/map/controller/LayerManagerController", DoNotGenerateAcw=true)]
	public sealed class LayerManagerController : global::Java.Lang.Object, global::Org.Mapsforge.Map.Model.Common.IObserver {
		/// <summary>
		/// Same lazily filled class handle as in FrameBufferController, but tied to the layer
		/// manager controller's Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/controller/LayerManagerController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LayerManagerController); }
		}

		/// <summary>
		/// Internal, so managed code gets instances through Create or from JNI return values.
		/// </summary>
		internal LayerManagerController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Factory method ID for create(LayerManager, Model), looked up on first call.
		/// </summary>
		static IntPtr id_create_Lorg_mapsforge_map_layer_LayerManager_Lorg_mapsforge_map_model_Model_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='LayerManagerController']/method[@name='create' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.layer.LayerManager'] and parameter[2][@type='org.mapsforge.map.model.Model']]"
		[global::Android.Runtime.Register ("create", "(Lorg/mapsforge/map/layer/LayerManager;Lorg/mapsforge/map/model/Model;)Lorg/mapsforge/map/controller/LayerManagerController;", "")]
		public static unsafe global::Org.Mapsforge.Map.Controller.LayerManagerController Create (global::Org.Mapsforge.Map.Layer.LayerManager p0, global::Org.Mapsforge.Map.Model.Model p1)
		{
			if (id_create_Lorg_mapsforge_map_layer_LayerManager_Lorg_mapsforge_map_model_Model_ == IntPtr.Zero)
				id_create_Lorg_mapsforge_map_layer_LayerManager_Lorg_mapsforge_map_model_Model_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lorg/mapsforge/map/layer/LayerManager;Lorg/mapsforge/map/model/Model;)Lorg/mapsforge/map/controller/LayerManagerController;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both arguments go to the Java factory as object references in signature order. The
			// returned local reference then passes to the wrapper built on the next line.
			IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lorg_mapsforge_map_layer_LayerManager_Lorg_mapsforge_map_model_Model_, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Controller.LayerManagerController> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onChange;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='LayerManagerController']/method[@name='onChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onChange", "()V", "")]
		public void OnChange ()
		{
			if (id_onChange == IntPtr.Zero)
				id_onChange = JNIEnv.GetMethodID (class_ref, "onChange", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onChange);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='MapViewController']"
	[global::Android.Runtime.Register ("org/mapsforge/map/controller/MapViewController", DoNotGenerateAcw=true)]
	public sealed class MapViewController : global::Java.Lang.Object, global::Org.Mapsforge.Map.Model.Common.IObserver {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/controller/MapViewController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapViewController); }
		}

		internal MapViewController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_create_Lorg_mapsforge_map_view_MapView_Lorg_mapsforge_map_model_Model_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='MapViewController']/method[@name='create' and count(parameter)=2 and parameter[1][@type='org.mapsforge.map.view.MapView'] and parameter[2][@type='org.mapsforge.map.model.Model']]"
		[global::Android.Runtime.Register ("create", "(Lorg/mapsforge/map/view/MapView;Lorg/mapsforge/map/model/Model;)Lorg/mapsforge/map/controller/MapViewController;", "")]
		public static unsafe global::Org.Mapsforge.Map.Controller.MapViewController Create (global::Org.Mapsforge.Map.View.IMapView p0, global::Org.Mapsforge.Map.Model.Model p1)
		{
			// The Java signature names the MapView class, but the managed parameter is the
			// IMapView interface. The JValue for p0 carries whichever Java object backs that
			// interface value.
			if (id_create_Lorg_mapsforge_map_view_MapView_Lorg_mapsforge_map_model_Model_ == IntPtr.Zero)
				id_create_Lorg_mapsforge_map_view_MapView_Lorg_mapsforge_map_model_Model_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lorg/mapsforge/map/view/MapView;Lorg/mapsforge/map/model/Model;)Lorg/mapsforge/map/controller/MapViewController;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lorg_mapsforge_map_view_MapView_Lorg_mapsforge_map_model_Model_, __args);
			// Wraps the Java controller. Its OnChange forwards to the Java onChange, as in the
			// other two controllers.
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Controller.MapViewController> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onChange;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.controller']/class[@name='MapViewController']/method[@name='onChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onChange", "()V", "")]
		public void OnChange ()
		{
			if (id_onChange == IntPtr.Zero)
				id_onChange = JNIEnv.GetMethodID (class_ref, "onChange", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onChange);
		}

	}
}
