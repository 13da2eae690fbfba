// Stand-in of Android's TextView, EditText, Button, CompoundButton and CheckBox (Mono.Android): the text is kept as it is; its lines are split on '\n'.
using System;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;

namespace Android.Widget
{
    public partial class TextView : Android.Views.View
    {
        readonly StringBuilder text = new StringBuilder();
        /// <summary>
        /// Black is fixed here; on Android the default colors come from the theme's text
        /// appearance.
        /// </summary>
        ColorStateList textColors = new ColorStateList(Color.Black);

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text
        {
            get { lock (text) return text.ToString(); }
            set { lock (text) text.Clear().Append(value); }
        }

        public ColorStateList TextColors => textColors;
        /// <summary>
        /// Any TextView gives an Editable here; Android gives null unless the text is editable, as
        /// in an EditText.
        /// </summary>
        public IEditable EditableText => new Editable(this);
        /// <summary>
        /// Never null here; Android gives null until the view has been laid out.
        /// </summary>
        public Layout Layout => new Layout(this);
        public int LineCount { get { lock (text) return Layout.LineStarts(text.ToString()).Count; } }

        public void Append(string value)
        {
            lock (text) text.Append(value);
        }

        public void SetTextColor(Color color) => textColors = new ColorStateList(color);
        public void SetTextColor(ColorStateList colors) => textColors = colors;

        internal void Delete(int start, int end)
        {
            lock (text) text.Remove(start, end - start);
        }

        internal override void ApplyAttributes(XmlAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            if (attrs["text"] != null)
                Text = ResourceTable.Text(attrs["text"]);
        }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context) { }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        internal void Toggle() => Checked = !Checked;

        internal override void ApplyAttributes(XmlAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            isChecked = attrs["checked"] == "true";
        }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context) { }
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
