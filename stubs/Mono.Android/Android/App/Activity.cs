// Stand-in of Android's Activity (Mono.Android): its content view, fragments, dialogs and options
// menu; lifecycle calls come from the app's process (AppProcess) on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Activity : Android.Content.ContextWrapper
    {
        internal readonly List<Dialog> Dialogs = new List<Dialog>();
        internal Menu OptionsMenu;
        FragmentManager fragmentManager;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Application Application => AppProcess.Application;
        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        /// <summary>The view set by SetContentView.</summary>
        internal View ContentView { get; private set; }
        /// <summary>The dialog shown on top, if any.</summary>
        internal Dialog TopDialog { get { lock (Dialogs) return Dialogs.LastOrDefault(); } }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnBackPressed() => Finish();

        public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));
        public void SetContentView(View view) => ContentView = view;

        public View FindViewById(int id) => ContentView?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        /// <summary>The UI thread of the app's process that made this activity.</summary>
        readonly Looper looper = Looper.MainLooper;

        public void RunOnUiThread(Action action)
        {
            if (looper == null)
                return; // the app's process has ended
            if (looper.IsCurrentThread) action();
            else looper.Post(action);
        }

        public void Finish() => RunOnUiThread(() => AppProcess.Finish(this));

        /// <summary>
        /// savedInstanceState is always null, as on a first launch; Android passes the saved state
        /// when it recreates an activity.
        /// </summary>
        internal void PerformCreate() => OnCreate(null);

        internal void PerformResume()
        {
            OnResume();
            FragmentManager.MoveTo(FragmentManager.Resumed);
            if (OptionsMenu == null)
                CreateOptionsMenu();
        }

        internal void PerformPause()
        {
            FragmentManager.MoveTo(FragmentManager.Started);
            OnPause();
        }

        /// <summary>
        /// Android calls onStop at this point; this stub has no OnStop and only moves the fragments
        /// back to Created.
        /// </summary>
        internal void PerformStop() => FragmentManager.MoveTo(FragmentManager.Created);

        internal void PerformDestroy()
        {
            FragmentManager.MoveTo(FragmentManager.Initializing);
            OnDestroy();
        }

        void CreateOptionsMenu()
        {
            var menu = new Menu();
            OptionsMenu = OnCreateOptionsMenu(menu) ? menu : null;
        }
    }
}
