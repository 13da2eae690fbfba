// Stand-in of Android's Toast (Mono.Android): Show prints "Toast: text" on the console.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public partial class Toast : Java.Lang.Object
    {
        /// <summary>Where shown toasts go; the host's console by default.</summary>
        internal static Action<string> Shown = text => Console.WriteLine("Toast: " + text);
        string text;

        Toast() { }
        protected Toast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };

        public void Show() => Shown(text);
    }
}
