/*
 * Represents a Java preferences facade in C# as an interface without members, with an internal
 * invoker that wraps a Java object implementing it. Validate runs inside the base constructor
 * call, so a handle of the wrong type fails before the wrapper takes it.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Model.Common {

	[Register ("org/mapsforge/map/model/common/PreferencesFacade", "", "Org.Mapsforge.Map.Model.Common.IPreferencesFacadeInvoker")]
	public partial interface IPreferencesFacade : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/mapsforge/map/model/common/PreferencesFacade", DoNotGenerateAcw=true)]
	internal class IPreferencesFacadeInvoker : global::Java.Lang.Object, IPreferencesFacade {
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/model/common/PreferencesFacade");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPreferencesFacadeInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which ThresholdClass
		/// returns; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IPreferencesFacade GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPreferencesFacade> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.model.common.PreferencesFacade"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after the delete so a second Dispose skips it.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPreferencesFacadeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global copy is kept; the local reference is freed now instead of waiting
			// for the JNI frame to end.
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
