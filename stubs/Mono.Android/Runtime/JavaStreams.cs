// Stand-in of Mono.Android's Android.Runtime stream and XML marshalling: InputStreamInvoker,
// InputStreamAdapter, OutputStreamInvoker, OutputStreamAdapter, XmlReaderPullParser. A Java
// InputStream or OutputStream is a C# Stream here, a Java XmlPullParser a C# XmlReader.
using System;
using System.IO;
using System.Xml;
using Java.Interop;

namespace Android.Runtime
{
    public class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (Stream)JniHandles.FromHandle(handle);
    }

    public class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => JniHandles.ToHandle(stream);
    }

    public class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (Stream)JniHandles.FromHandle(handle);
    }

    public class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => JniHandles.ToHandle(stream);
    }

    public class XmlReaderPullParser
    {
        public static IntPtr ToLocalJniHandle(XmlReader reader) => JniHandles.ToHandle(reader);
    }
}
