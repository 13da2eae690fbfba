/*
 * Wraps Java Path objects as IPath. The interface declares no members, so the invoker only checks
 * the handle and holds its class as a global reference.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/Path", "", "Org.Mapsforge.Core.Graphics.IPathInvoker")]
	public partial interface IPath : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Path", DoNotGenerateAcw=true)]
	internal class IPathInvoker : global::Java.Lang.Object, IPath {
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/Path");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPathInvoker); }
		}

		IntPtr class_ref;

		public static IPath GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPath> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle that is not a Path instance before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.Path"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once; zeroing the field guards against a second
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the local class reference into a global one and releases the local one.
		/// </summary>
		public IPathInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
