// Stand-in of Mono.Android's Java.Lang.Byte and Java.Lang.Double, Java's boxed numbers. The Java
// object of a boxed number is the C# boxed value.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Byte", DoNotGenerateAcw = true)]
    public sealed partial class Byte : Object
    {
        public Byte(sbyte value) : base(JniHandles.ToHandle(value), JniHandleOwnership.DoNotTransfer) { }

        Byte(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed partial class Double : Object
    {
        public Double(double value) : base(JniHandles.ToHandle(value), JniHandleOwnership.DoNotTransfer) { }

        Double(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
