// Stand-in of Android's Fragment and FragmentManager (Mono.Android): a fragment follows its
// activity's state (created, started, resumed) once added, by a pager or by DialogFragment.Show.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Fragment : Java.Lang.Object
    {
        internal int State;
        internal ViewGroup Container;

        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Activity Activity { get; internal set; }
        public FragmentManager FragmentManager => Activity?.FragmentManager;
        public View View { get; private set; }
        public bool IsResumed => State == FragmentManager.Resumed;
        public Bundle Arguments { get; set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnDestroy() { }
        public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        /// <summary>Bluetooth is on in the stand-in, so a request to enable it ends at once with Ok.</summary>
        public void StartActivityForResult(Intent intent, int requestCode) =>
            AppProcess.Post(() => OnActivityResult(requestCode, Result.Ok, null));

        internal virtual void PerformCreate()
        {
            OnCreate(null);
            View = OnCreateView(Activity.LayoutInflater, Container, null);
            if (View != null)
            {
                if (Container != null && View.Parent == null)
                    Container.AddView(View);
                OnViewCreated(View, null);
            }
        }

        internal virtual void PerformStart() { }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, Started = 2, Resumed = 3;
        readonly Activity activity;
        readonly List<Fragment> fragments = new List<Fragment>();
        int state = Created;

        internal FragmentManager(Activity activity) { this.activity = activity; }
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Adds the fragment, with its view in the container if given, and brings it to the activity's state.</summary>
        internal void Add(Fragment fragment, ViewGroup container)
        {
            lock (fragments)
            {
                // A second add of the same fragment is silently ignored here, where Android throws
                // IllegalStateException.
                if (fragments.Contains(fragment))
                    return;
                fragments.Add(fragment);
            }
            fragment.Container = container;
            fragment.Activity = activity;
            Move(fragment, state);
        }

        internal void Remove(Fragment fragment)
        {
            lock (fragments)
                if (!fragments.Remove(fragment))
                    return;
            Move(fragment, Initializing);
        }

        internal void MoveTo(int newState)
        {
            state = newState;
            List<Fragment> all;
            lock (fragments) all = fragments.ToList();
            foreach (var f in all)
                Move(f, newState);
        }

        static void Move(Fragment f, int target)
        {
            if (f.State < Created && target >= Created) { f.State = Created; f.PerformCreate(); }
            if (f.State < Started && target >= Started) { f.State = Started; f.PerformStart(); }
            if (f.State < Resumed && target >= Resumed) { f.State = Resumed; f.OnResume(); }
            if (f.State > Started && target <= Started) { f.State = Started; f.OnPause(); }
            // Android calls the fragment's onStop at this step; this stub fragment has no such
            // callback.
            if (f.State > Created && target <= Created) f.State = Created;
            // Android also calls onDestroyView and onDetach here; this stub calls only OnDestroy,
            // and View keeps the old view.
            if (f.State > Initializing && target <= Initializing) { f.State = Initializing; f.OnDestroy(); f.Activity = null; }
        }
    }
}
