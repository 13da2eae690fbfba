// Stand-in of Android's Dialog, AlertDialog and DialogFragment (Mono.Android): a shown dialog sits
// above its activity's page until dismissed; the host prints the top one and presses its buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal Action Dismissed;
        bool cancelable = true;

        public Dialog(Context context) { Context = context; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public bool IsShowing { get; private set; }
        internal string Title { get; private set; }
        internal View ContentView { get; set; }

        Activity Owner => Context as Activity ?? AppProcess.TopActivity;

        public void SetTitle(string title) => Title = title;
        public void SetContentView(View view) => ContentView = view;
        public void SetCancelable(bool flag) => cancelable = flag;
        /// <summary>
        /// The flag is ignored; on Android it decides whether a touch outside the dialog cancels
        /// it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public View FindViewById(int id) => ContentView?.FindViewById(id);

        public virtual void Show()
        {
            var owner = Owner;
            lock (owner.Dialogs)
            {
                if (IsShowing)
                    return;
                IsShowing = true;
                owner.Dialogs.Add(this);
            }
        }

        public virtual void Dismiss()
        {
            var owner = Owner;
            lock (owner.Dialogs)
            {
                if (!IsShowing)
                    return;
                IsShowing = false;
                owner.Dialogs.Remove(this);
            }
            Dismissed?.Invoke();
        }

        public void Cancel()
        {
            // A dialog made not cancelable ignores Cancel here; on Android SetCancelable governs
            // only the back key, and Cancel still dismisses the dialog.
            if (cancelable)
                Dismiss();
        }
    }

    public interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public partial class AlertDialog : Dialog
    {
        internal string Message;
        internal readonly List<(DialogButtonType Type, string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons =
            new List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)>();

        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Presses a button: its handler runs and the dialog closes, as on Android.</summary>
        internal void Press(DialogButtonType type)
        {
            var b = Buttons.Find(x => x.Type == type);
            b.Handler?.Invoke(this, new DialogClickEventArgs((int)type));
            Dismiss();
        }

        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
            public Builder SetView(View view) { dialog.ContentView = view; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, handler);
            /// <summary>
            /// Gives the same dialog on every call, where Android's Builder makes a new dialog each
            /// time.
            /// </summary>
            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }

            Builder Button(DialogButtonType type, string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons.RemoveAll(b => b.Type == type);
                dialog.Buttons.Add((type, text, handler));
                return this;
            }
        }
    }

    public partial class DialogFragment : Fragment
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        /// <summary>Adds the fragment later, as Android commits the transaction; it shows its dialog once started.</summary>
        public void Show(FragmentManager manager, string tag) => AppProcess.Post(() => manager.Add(this, null));

        internal override void PerformCreate()
        {
            OnCreate(null);
            var dialog = Dialog = OnCreateDialog(null);
            dialog.SetCancelable(true);
            dialog.Dismissed = () =>
            {
                dialog.Dismissed = null;
                Activity?.FragmentManager.Remove(this);
            };
        }

        internal override void PerformStart() => Dialog.Show();
    }
}
