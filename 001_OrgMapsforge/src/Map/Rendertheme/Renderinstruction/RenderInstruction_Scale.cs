/*
 * Binds the Java enum RenderInstruction$Scale, nested inside RenderInstruction, and exposes its
 * constants ALL, NONE and STROKE as static properties. Each property looks up its static field ID
 * once, reads that field from the Java class, and wraps the returned enum object. Scale keeps its
 * own class handle and class_ref, separate from those of the enclosing RenderInstruction.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Rendertheme.Renderinstruction {
	public abstract partial class RenderInstruction : global::Java.Lang.Object {

		/// <java-name>org/mapsforge/map/rendertheme/renderinstruction/RenderInstruction$Scale</java-name>
		[global::Android.Runtime.Register ("org/mapsforge/map/rendertheme/renderinstruction/RenderInstruction$Scale", DoNotGenerateAcw=true)]
		public sealed partial class Scale : global::Java.Lang.Enum {

			/// <summary>
			/// Static field IDs, one per enum constant, each resolved from class_ref on first read.
			/// </summary>
			static IntPtr ALL_jfieldId;
			static IntPtr NONE_jfieldId;
			static IntPtr STROKE_jfieldId;
			/// <summary>
			/// Declared new so the nested enum resolves its own Java class instead of using an
			/// inherited class handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/map/rendertheme/renderinstruction/RenderInstruction$Scale", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold members point at the enum's own Java class and .NET type.
			/// </summary>
			protected override IntPtr ThresholdClass { get { return class_ref; } }

			protected override global::System.Type ThresholdType { get { return typeof (global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale); } }

			/// <summary>
			/// Internal, so only this assembly can call it; it wraps an existing Java enum object
			/// and does not create new enum values.
			/// </summary>
			internal Scale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("ALL")]
			public static global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale All {
				get {
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lorg/mapsforge/map/rendertheme/renderinstruction/RenderInstruction$Scale;");
					// Each read fetches the static field again, and the wrapper takes over the
					// local reference that the fetch returned.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale> (JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NONE")]
			public static global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lorg/mapsforge/map/rendertheme/renderinstruction/RenderInstruction$Scale;");
					// Same pattern for NONE, using its own cached field ID.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("STROKE")]
			public static global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale Stroke {
				get {
					if (STROKE_jfieldId == IntPtr.Zero)
						STROKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STROKE", "Lorg/mapsforge/map/rendertheme/renderinstruction/RenderInstruction$Scale;");
					// Same pattern for STROKE, reading the static field from the enum class.
					return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Rendertheme.Renderinstruction.RenderInstruction.Scale> (JNIEnv.GetStaticObjectField (class_ref, STROKE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
