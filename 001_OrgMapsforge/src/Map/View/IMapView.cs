using Android.Runtime;

namespace Org.Mapsforge.Map.View
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']"
	[global::Android.Runtime.Register ("org/mapsforge/map/view/MapView", "", "Org.Mapsforge.Map.View.IMapViewInvoker")]
	public interface IMapView : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='addLayer' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.layer.Layer']]"
		[global::Android.Runtime.Register ("addLayer", "(Lorg/mapsforge/map/layer/Layer;)V", "GetAddLayer_Lorg_mapsforge_map_layer_Layer_Handler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void AddLayer (global::Org.Mapsforge.Map.Layer.Layer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='destroyAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroyAll", "()V", "GetDestroyAllHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void DestroyAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='repaint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("repaint", "()V", "GetRepaintHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void Repaint ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='setCenter' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.model.LatLong']]"
		[global::Android.Runtime.Register ("setCenter", "(Lorg/mapsforge/core/model/LatLong;)V", "GetSetCenter_Lorg_mapsforge_core_model_LatLong_Handler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void SetCenter (global::Org.Mapsforge.Core.Model.LatLong p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='setZoomLevel' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setZoomLevel", "(B)V", "GetSetZoomLevel_BHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void SetZoomLevel (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='setZoomLevelMax' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setZoomLevelMax", "(B)V", "GetSetZoomLevelMax_BHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void SetZoomLevelMax (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='setZoomLevelMin' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setZoomLevelMin", "(B)V", "GetSetZoomLevelMin_BHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
		void SetZoomLevelMin (sbyte p0);

		/// <summary>
		/// This getter is bound to the Java method getBoundingBox through the Register attribute.
		/// The JNI signature "()Lorg/mapsforge/core/model/BoundingBox;" must match the Java return
		/// type exactly, or the method lookup fails at runtime. The handler string names
		/// IMapViewInvoker in the BindingLibraryMapsForge assembly, so renaming that type or
		/// assembly needs the same change here.
		/// </summary>
		global::Org.Mapsforge.Core.Model.BoundingBox BoundingBox {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getBoundingBox' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoundingBox", "()Lorg/mapsforge/core/model/BoundingBox;", "GetGetBoundingBoxHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// This getter is bound to getDimension and returns the core model Dimension type named in
		/// the JNI descriptor.
		/// </summary>
		global::Org.Mapsforge.Core.Model.Dimension Dimension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getDimension' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDimension", "()Lorg/mapsforge/core/model/Dimension;", "GetGetDimensionHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// This getter is bound to getFpsCounter and returns the FpsCounter wrapper from the same
		/// view namespace.
		/// </summary>
		global::Org.Mapsforge.Map.View.FpsCounter FpsCounter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getFpsCounter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFpsCounter", "()Lorg/mapsforge/map/view/FpsCounter;", "GetGetFpsCounterHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// This getter is bound to getFrameBuffer. The return descriptor names
		/// org/mapsforge/map/view/FrameBuffer, so it must stay in step with the bound FrameBuffer
		/// type.
		/// </summary>
		global::Org.Mapsforge.Map.View.FrameBuffer FrameBuffer {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getFrameBuffer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFrameBuffer", "()Lorg/mapsforge/map/view/FrameBuffer;", "GetGetFrameBufferHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// The signature "()I" means the Java getter returns a 32-bit int, which maps directly to
		/// the C# int. Width below follows the same rule.
		/// </summary>
		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// This getter is bound to getLayerManager. Layers can also be added through AddLayer,
		/// which is registered as addLayer taking a Layer and returning void.
		/// </summary>
		global::Org.Mapsforge.Map.Layer.LayerManager LayerManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getLayerManager' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLayerManager", "()Lorg/mapsforge/map/layer/LayerManager;", "GetGetLayerManagerHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// This is the only property with a setter, so it carries two Register attributes. The
		/// getter is bound to getMapScaleBar and the setter to setMapScaleBar with signature
		/// "(Lorg/mapsforge/map/scalebar/MapScaleBar;)V". Each attribute names a different handler
		/// on IMapViewInvoker, so renaming either handler on only one side breaks that direction of
		/// the call.
		/// </summary>
		global::Org.Mapsforge.Map.Scalebar.MapScaleBar MapScaleBar {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getMapScaleBar' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMapScaleBar", "()Lorg/mapsforge/map/scalebar/MapScaleBar;", "GetGetMapScaleBarHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='setMapScaleBar' and count(parameter)=1 and parameter[1][@type='org.mapsforge.map.scalebar.MapScaleBar']]"
			[global::Android.Runtime.Register ("setMapScaleBar", "(Lorg/mapsforge/map/scalebar/MapScaleBar;)V", "GetSetMapScaleBar_Lorg_mapsforge_map_scalebar_MapScaleBar_Handler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			set;
		}

		/// <summary>
		/// This getter is bound to getMapViewProjection, whose return type lives in
		/// org/mapsforge/map/util rather than the view package.
		/// </summary>
		global::Org.Mapsforge.Map.Util.MapViewProjection MapViewProjection {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getMapViewProjection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMapViewProjection", "()Lorg/mapsforge/map/util/MapViewProjection;", "GetGetMapViewProjectionHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// The C# property name Model is the same as its type's simple name. The type is written
		/// fully qualified so the two do not clash.
		/// </summary>
		global::Org.Mapsforge.Map.Model.Model Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getModel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getModel", "()Lorg/mapsforge/map/model/Model;", "GetGetModelHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}

		/// <summary>
		/// This getter is bound to getWidth with signature "()I", matching Height.
		/// </summary>
		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.view']/interface[@name='MapView']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Org.Mapsforge.Map.View.IMapViewInvoker, BindingLibraryMapsForge")]
			get;
		}
	}
}
