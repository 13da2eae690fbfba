/*
 * Binds the Java FixedTileSizeDisplayModel subclass, reusing every DisplayModel member and adding
 * only a constructor that takes one int. Its own class_ref and ThresholdClass/ThresholdType make
 * inherited members dispatch against this Java class.
 */
using System;
using Android.Runtime;


namespace Org.Mapsforge.Map.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FixedTileSizeDisplayModel']"
	[global::Android.Runtime.Register("org/mapsforge/map/model/FixedTileSizeDisplayModel", DoNotGenerateAcw=true)]
	public class FixedTileSizeDisplayModel : global::Org.Mapsforge.Map.Model.DisplayModel
	{
		/// <summary>
		/// The new modifier hides the base fields, so this class caches its own Java class
		/// reference instead of overwriting DisplayModel's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_I;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/model/FixedTileSizeDisplayModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FixedTileSizeDisplayModel); }
		}

		protected FixedTileSizeDisplayModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.map.model']/class[@name='FixedTileSizeDisplayModel']/constructor[@name='FixedTileSizeDisplayModel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe FixedTileSizeDisplayModel (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass gets a Java object of its own registered type, created from the
			// runtime type; otherwise the cached (I)V constructor of this Java class is used. Both
			// paths pass p0.
			if (((object) this).GetType () != typeof (FixedTileSizeDisplayModel)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}
	}
}
