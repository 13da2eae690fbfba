// Stand-in of Mono.Android's Java.Net.URL: a C# object holding the URL text.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed partial class URL : Java.Lang.Object
    {
        readonly string spec;

        public URL(string spec)
        {
            this.spec = spec;
        }

        URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override string ToString() => spec ?? base.ToString();
    }
}
