/*
 * Exposes the Java instance fields displayModel, graphicFactory, height, percent and width of
 * RenderInstruction as .NET properties. Each property reads or writes the Java field directly
 * through a field ID that is looked up from class_ref on first access and cached in a static.
 * Object-typed fields wrap or unwrap Java references, while float and int fields pass their values
 * straight through.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction {
	/// <java-name>org/mapsforge/map/rendertheme/renderinstruction/RenderInstruction</java-name>
	[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/renderinstruction/RenderInstruction", DoNotGenerateAcw=true)]
	public abstract partial class RenderInstruction : global::Java.Lang.Object {

		/// <summary>
		/// Field IDs start at zero, are resolved once, and are shared by all instances, since a
		/// field ID depends only on the class.
		/// </summary>
		static IntPtr displayModel_jfieldId;
		static IntPtr graphicFactory_jfieldId;
		static IntPtr height_jfieldId;
		static IntPtr percent_jfieldId;
		static IntPtr width_jfieldId;

		[global::Android.Runtime.Register ("displayModel")]
		public global::Org.Mapsforge.Map.Model.DisplayModel DisplayModel {
			get {
				if (displayModel_jfieldId == IntPtr.Zero)
					displayModel_jfieldId = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				// The wrapper takes over the local reference returned by GetObjectField, through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Model.DisplayModel> (JNIEnv.GetObjectField (Handle, displayModel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (displayModel_jfieldId == IntPtr.Zero)
					displayModel_jfieldId = JNIEnv.GetFieldID (class_ref, "displayModel", "Lorg/mapsforge/map/model/DisplayModel;");
				// The value becomes a temporary local reference for SetField; the finally block
				// deletes it even if the set fails, and the Java field keeps its own reference to
				// the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, displayModel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		[global::Android.Runtime.Register ("graphicFactory")]
		public global::Org.Mapsforge.Core.Graphics.IGraphicFactory GraphicFactory {
			get {
				if (graphicFactory_jfieldId == IntPtr.Zero)
					graphicFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "graphicFactory", "Lorg/mapsforge/core/graphics/GraphicFactory;");
				// Same pattern as DisplayModel: the result is wrapped as the graphic factory
				// interface and owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Graphics.IGraphicFactory> (JNIEnv.GetObjectField (Handle, graphicFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (graphicFactory_jfieldId == IntPtr.Zero)
					graphicFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "graphicFactory", "Lorg/mapsforge/core/graphics/GraphicFactory;");
				// A temporary reference for the new factory, released in finally after it is
				// stored in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, graphicFactory_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("height")]
		protected float Height {
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "F");
				// Reads the float field straight from the Java object, so no Java getter or
				// override runs.
				return JNIEnv.GetFloatField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "F");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("percent")]
		protected int Percent {
			get {
				if (percent_jfieldId == IntPtr.Zero)
					percent_jfieldId = JNIEnv.GetFieldID (class_ref, "percent", "I");
				// The Java int is returned unchanged, with no range check on either read or write.
				return JNIEnv.GetIntField (Handle, percent_jfieldId);
			}
			set {
				if (percent_jfieldId == IntPtr.Zero)
					percent_jfieldId = JNIEnv.GetFieldID (class_ref, "percent", "I");
				JNIEnv.SetField (Handle, percent_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("width")]
		protected float Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "F");
				// Same direct float field access as Height, using the width field ID.
				return JNIEnv.GetFloatField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "F");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}
	}
}
