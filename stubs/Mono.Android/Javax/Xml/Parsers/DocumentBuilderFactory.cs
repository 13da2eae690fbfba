// Stand-in of Mono.Android's Javax.Xml.Parsers namespace: the files that import it use none of its
// members, so its factory class is declared without them.
using System;
using Android.Runtime;

namespace Javax.Xml.Parsers
{
    [Register("javax/xml/parsers/DocumentBuilderFactory", DoNotGenerateAcw = true)]
    public abstract partial class DocumentBuilderFactory : Java.Lang.Object
    {
        protected DocumentBuilderFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
