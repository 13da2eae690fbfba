/*
 * Declares the managed form of the Java DistanceUnitAdapter interface, together with an invoker
 * class that implements it by calling a Java object through JNI. When Java passes an object of
 * this interface to managed code, the interface's Register attribute names
 * IDistanceUnitAdapterInvoker as the wrapper type. The invoker checks the object's class, keeps a
 * global reference to that class, and caches method IDs per instance against it. The static n_
 * callbacks work in the other direction: Java calls a managed implementation through them, and its
 * results are turned into JNI values.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Scalebar {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']"
	[Register ("org/mapsforge/map/scalebar/DistanceUnitAdapter", "", "Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapterInvoker")]
	public interface IDistanceUnitAdapter : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
		[Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler:Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapterInvoker, BindingLibraryMapsForge")]
		double MeterRatio { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		[Register ("getScaleBarValues", "()[I", "GetGetScaleBarValuesHandler:Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapterInvoker, BindingLibraryMapsForge")]
		int[] GetScaleBarValues ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getScaleText", "(I)Ljava/lang/String;", "GetGetScaleText_IHandler:Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapterInvoker, BindingLibraryMapsForge")]
		string GetScaleText (int p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']"
	[global::Android.Runtime.Register ("org/mapsforge/map/scalebar/DistanceUnitAdapter", DoNotGenerateAcw=true)]
	internal class IDistanceUnitAdapterInvoker : global::Java.Lang.Object, global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter {
		/// <summary>
		/// Resolved once, when the type is first used, and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/scalebar/DistanceUnitAdapter");
		/// <summary>
		/// Global reference to the wrapped object's own runtime class; this instance owns it and
		/// frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDistanceUnitAdapterInvoker); }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so callers get the result typed as
		/// IDistanceUnitAdapter.
		/// </summary>
		public static new global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object of the wrong class throws
		/// InvalidCastException, naming its actual Java class, before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.scalebar.DistanceUnitAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after freeing it means a second Dispose call finds IntPtr.Zero and
			// deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDistanceUnitAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global reference for the life of the invoker and the local
			// one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getMeterRatio;
#pragma warning disable 0169
		static Delegate GetGetMeterRatioHandler ()
		{
			if (cb_getMeterRatio == null)
				cb_getMeterRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMeterRatio);
			return cb_getMeterRatio;
		}

		/// <summary>
		/// Returns the double directly, because a JNI double needs no reference conversion.
		/// </summary>
		static double n_GetMeterRatio (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MeterRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs here are instance fields because they are resolved against each invoker's own
		/// class_ref.
		/// </summary>
		IntPtr id_getMeterRatio;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
		public double MeterRatio {
			get {
				if (id_getMeterRatio == IntPtr.Zero)
					id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
				return JNIEnv.CallDoubleMethod  (Handle, id_getMeterRatio);
			}
		}

		static Delegate cb_getScaleBarValues;
#pragma warning disable 0169
		static Delegate GetGetScaleBarValuesHandler ()
		{
			if (cb_getScaleBarValues == null)
				cb_getScaleBarValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleBarValues);
			return cb_getScaleBarValues;
		}

		static IntPtr n_GetScaleBarValues (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewArray copies the managed int array into a new Java int array and returns
			// its reference to the Java caller.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetScaleBarValues ());
		}
#pragma warning restore 0169

		IntPtr id_getScaleBarValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
		public int[] GetScaleBarValues ()
		{
			if (id_getScaleBarValues == IntPtr.Zero)
				id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
			// The returned Java int array is copied into a managed int[], and TransferLocalRef
			// releases the Java reference afterwards.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_getScaleText_I;
#pragma warning disable 0169
		static Delegate GetGetScaleText_IHandler ()
		{
			if (cb_getScaleText_I == null)
				cb_getScaleText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetScaleText_I);
			return cb_getScaleText_I;
		}

		static IntPtr n_GetScaleText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The managed string becomes a new Java string reference for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Scalebar.IDistanceUnitAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetScaleText (p0));
		}
#pragma warning restore 0169

		IntPtr id_getScaleText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.scalebar']/interface[@name='DistanceUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe string GetScaleText (int p0)
		{
			if (id_getScaleText_I == IntPtr.Zero)
				id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// JNIEnv.GetString reads the returned Java string into a managed string and takes over
			// its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
