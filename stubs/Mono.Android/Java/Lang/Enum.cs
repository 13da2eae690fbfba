// Stand-in of Mono.Android's Java.Lang.Enum, the base of bound Java enums: name() and ordinal() go
// through JNI to the Java enum constant (stand-in base: Java.Interop.JavaEnum).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object, IComparable, Java.IO.ISerializable
    {
        static IntPtr class_ref => JNIEnv.FindClass("java/lang/Enum");

        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Name()
        {
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "name", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        }

        public int Ordinal()
        {
            return JNIEnv.CallIntMethod(Handle, JNIEnv.GetMethodID(class_ref, "ordinal", "()I"));
        }

        public int CompareTo(Object o)
        {
            return Ordinal() - ((Enum)o).Ordinal();
        }
    }
}
