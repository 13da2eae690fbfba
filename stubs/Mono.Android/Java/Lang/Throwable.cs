// Stand-in of Mono.Android's Java.Lang.Throwable and the Java exceptions and errors the code throws or
// catches. A Throwable is a C# exception and its own Java object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;

        public Throwable() : this(null) { }

        public Throwable(string message) : base(message)
        {
            SetHandle(JniHandles.ToHandle(this), JniHandleOwnership.DoNotTransfer);
        }

        public Throwable(string message, Throwable cause) : base(message, cause)
        {
            SetHandle(JniHandles.ToHandle(this), JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Made from a handle, the exception keeps C#'s default Message and no inner exception in
        /// this stub, unlike Mono.Android, which reads both from the Java throwable.
        /// </summary>
        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer)
        {
            if (javaReference != IntPtr.Zero)
                SetHandle(javaReference, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Throwable");

        protected virtual Type ThresholdType => typeof(Throwable);

        /// <summary>
        /// The transfer argument is ignored in this stub, unlike Mono.Android, where it decides how
        /// the given JNI reference is kept or released.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                JniHandles.SetPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty in this stub, so Dispose leaves Handle set and the handle table's entry in place,
        /// unlike Mono.Android, which releases the JNI reference and clears Handle.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, Throwable cause) : base(message, cause) { }
        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(string message, Throwable cause) : base(message, cause) { }
        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        protected IllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
    public partial class NullPointerException : RuntimeException
    {
        public NullPointerException(string message) : base(message) { }
        protected NullPointerException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Error", DoNotGenerateAcw = true)]
    public partial class Error : Throwable
    {
        public Error(string message) : base(message) { }
        protected Error(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>Thrown here for a Java member that has no C# stand-in.</summary>
    [Register("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
    public partial class NoSuchMethodError : Error
    {
        public NoSuchMethodError(string message) : base(message) { }
        protected NoSuchMethodError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public partial class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        protected IOException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
    public partial class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
        protected FileNotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
