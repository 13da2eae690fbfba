// Stand-in of Android's Paint (Mono.Android); see README.md. It keeps its colour, alpha, width and style.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { Flags = flags; }
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PaintFlags Flags { get; set; }
        public float StrokeWidth { get; set; }
        public Color Color { get; set; } = Color.Black;
        Style style = Style.Fill;

        /// <summary>The colour's alpha, as in Android.</summary>
        public int Alpha
        {
            get => Color.A;
            set => Color = new Color(Color.R, Color.G, Color.B, value);
        }

        public void SetStyle(Style style) => this.style = style;

        public void Set(Paint src)
        {
            Flags = src.Flags;
            StrokeWidth = src.StrokeWidth;
            Color = src.Color;
            style = src.style;
        }

        /// <summary>Stand-in of Android's Paint.Style, a Java enum.</summary>
        public sealed class Style : Java.Lang.Object
        {
            public static readonly Style Fill = new Style();
            public static readonly Style Stroke = new Style();
            public static readonly Style FillAndStroke = new Style();
            Style() { }
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }
}
