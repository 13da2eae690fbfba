/*
 * Wraps Java Matrix objects as IMatrix. The interface declares no members, so the invoker only
 * checks the handle's type and manages a global reference to the object's class.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/Matrix", "", "Org.Mapsforge.Core.Graphics.IMatrixInvoker")]
	public partial interface IMatrix : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/Matrix", DoNotGenerateAcw=true)]
	internal class IMatrixInvoker : global::Java.Lang.Object, IMatrix {
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/core/graphics/Matrix");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMatrixInvoker); }
		}

		IntPtr class_ref;

		public static IMatrix GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMatrix> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a Matrix instance throws
		/// InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.core.graphics.Matrix"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference created in the constructor; the zero check makes
		/// repeat calls skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class to a global reference and frees the local one at once.
		/// </summary>
		public IMatrixInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
