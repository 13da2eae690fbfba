/*
 * Gives C# a member-less interface for a Java shape container, plus an internal invoker that wraps
 * a Java object implementing it. The handle is type-checked before the base constructor keeps it.
 * The constructor then holds the object's runtime class as a global reference for ThresholdClass
 * until Dispose.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Layer.Renderer {

	[Register ("org/mapsforge/map/layer/renderer/ShapeContainer", "", "Org.Mapsforge.Map.Layer.Renderer.IShapeContainerInvoker")]
	public partial interface IShapeContainer : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/mapsforge/map/layer/renderer/ShapeContainer", DoNotGenerateAcw=true)]
	internal class IShapeContainerInvoker : global::Java.Lang.Object, IShapeContainer {
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/layer/renderer/ShapeContainer");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IShapeContainerInvoker); }
		}

		IntPtr class_ref;

		public static IShapeContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IShapeContainer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of any other Java type is rejected with an InvalidCastException naming its
			// actual class, before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.layer.renderer.ShapeContainer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShapeContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Made global so it outlives the current JNI frame; the local reference is freed
			// immediately.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
