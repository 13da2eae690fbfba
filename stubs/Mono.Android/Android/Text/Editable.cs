// Stand-in of Android's IEditable and Layout (Android.Text, Mono.Android) over a TextView's text:
// a line ends after its '\n'.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Widget;

namespace Android.Text
{
    public interface IEditable : IJavaObject
    {
        IEditable Delete(int st, int en);
    }

    internal class Editable : Java.Lang.Object, IEditable
    {
        readonly TextView view;

        public Editable(TextView view) { this.view = view; }

        public IEditable Delete(int st, int en) { view.Delete(st, en); return this; }
    }

    public partial class Layout : Java.Lang.Object
    {
        readonly string text;
        readonly List<int> starts;

        internal Layout(TextView view)
        {
            text = view.Text;
            starts = LineStarts(text);
        }
        protected Layout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int GetLineStart(int line) => starts[line];
        public int GetLineEnd(int line) => line + 1 < starts.Count ? starts[line + 1] : text.Length;

        /// <summary>
        /// Lines break only after '\n' here; Android's Layout also wraps a long line at the view's
        /// width.
        /// </summary>
        internal static List<int> LineStarts(string text)
        {
            var list = new List<int> { 0 };
            for (int i = 0; i < text.Length; i++)
                if (text[i] == '\n')
                    list.Add(i + 1);
            return list;
        }
    }
}

namespace Android.Text.Method
{
    public partial class ScrollingMovementMethod : Java.Lang.Object
    {
    }
}

namespace Android.Text.Util
{
    public static partial class Linkify
    {
    }
}
