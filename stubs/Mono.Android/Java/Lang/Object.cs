// Stand-in of Mono.Android's Java.Lang.Object: the base of every Java object that C# code holds.
// A C# stand-in object (a Context, a Bitmap, a File) is its own Java object: its handle leads back
// to itself. A binding wrapper gets the handle of the Java stand-in object it wraps.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
            SetHandle(JniHandles.ToHandle(this), JniHandleOwnership.DoNotTransfer);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                JniHandles.SetPeer(value, this);
        }

        /// <summary>The C# object for a Java object's handle: its peer, itself if it is a C# stand-in object, or a new wrapper.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JavaStandIns.GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JavaStandIns.GetObject(handle, transfer, typeof(T));
        }

        public static Object GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Object>(handle, transfer);
        }

        // The Java object behind this one, when it is another object (a wrapper's Java stand-in object).
        object JavaObject => handle == IntPtr.Zero ? null : JniHandles.FromHandle(handle);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            var java = JavaObject;
            return obj is IJavaObject other && java != null && java != this
                && java.Equals(other.Handle == IntPtr.Zero ? null : JniHandles.FromHandle(other.Handle));
        }

        public override int GetHashCode()
        {
            var java = JavaObject;
            return java != null && java != this ? java.GetHashCode() : base.GetHashCode();
        }

        public override string ToString()
        {
            var java = JavaObject;
            return java != null && java != this ? java.ToString() : base.ToString();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
