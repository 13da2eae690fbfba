/*
 * Binds the Java runtime exception org.mapsforge.core.graphics.CorruptedInputStreamException for
 * C#. Its public constructor builds the Java exception object from a message and a cause via JNI,
 * choosing the subclass path or the direct constructor call by the runtime type.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='CorruptedInputStreamException']"
	[global::Android.Runtime.Register ("org/mapsforge/core/graphics/CorruptedInputStreamException", DoNotGenerateAcw=true)]
	public class CorruptedInputStreamException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Java class handle, filled on first use by FindClass through the ref argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/graphics/CorruptedInputStreamException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CorruptedInputStreamException); }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java exception reference with the given
		/// ownership.
		/// </summary>
		protected CorruptedInputStreamException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core.graphics']/class[@name='CorruptedInputStreamException']/constructor[@name='CorruptedInputStreamException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe CorruptedInputStreamException (string p0, global::Java.Lang.Throwable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is passed by its existing handle and stays owned by the caller, so only
				// native_p0 is deleted in finally.
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type by signature instead of this class's constructor ID.
				if (GetType () != typeof (CorruptedInputStreamException)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
				// Allocation and constructor run in two steps with SetHandle between them, so the
				// managed object is bound to the new Java object before its constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				// Deletes the message string even if construction throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
