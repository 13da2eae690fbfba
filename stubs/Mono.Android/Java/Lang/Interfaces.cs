// Stand-in of Mono.Android's Java interfaces that the bindings implement: Java.Lang.IRunnable,
// Java.Lang.IComparable and Java.IO.ISerializable.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    public partial interface IRunnable : IJavaObject
    {
        void Run();
    }

    [Register("java/lang/Comparable", DoNotGenerateAcw = true)]
    public partial interface IComparable : IJavaObject
    {
        int CompareTo(Object another);
    }
}

namespace Java.IO
{
    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    public partial interface ISerializable : IJavaObject
    {
    }
}
