// Stand-in of Mono.Android's Java.Lang.Thread: a C# object that runs its Runnable (or its own Run)
// on a background thread of this process.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public partial class Thread : Object, IRunnable
    {
        readonly IRunnable runnable;

        public Thread() { }

        public Thread(IRunnable runnable)
        {
            this.runnable = runnable;
        }

        protected Thread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void Run()
        {
            runnable?.Run();
        }

        public virtual void Start()
        {
            new System.Threading.Thread(Run) { IsBackground = true }.Start();
        }
    }
}
