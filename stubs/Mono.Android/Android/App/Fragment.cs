// Stand-in of Android's Fragment and FragmentManager (Mono.Android): a fragment follows its
// activity's state (created, started, resumed) once added, by a pager or by DialogFragment.Show.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Fragment : Java.Lang.Object
    {
        internal int State;
        internal ViewGroup Container;
        internal string Tag;

        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Activity Activity { get; internal set; }
        public Context Context => Activity;
        public FragmentManager FragmentManager => Activity?.FragmentManager;
        public Resources Resources => Activity.Resources;
        public View View { get; private set; }
        public bool IsAdded => Activity != null;
        public bool IsResumed => State == FragmentManager.Resumed;
        public bool IsVisible => IsAdded && View != null;

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public void StartActivityForResult(Intent intent, int requestCode) =>
            AppProcess.Post(() => OnActivityResult(requestCode, Result.Ok, null));

        public string GetString(int resId) => Resources.GetString(resId);

        internal virtual void PerformCreate()
        {
            OnAttach(Activity);
            OnCreate(null);
            View = OnCreateView(Activity.LayoutInflater, Container, null);
            if (View != null)
            {
                if (Container != null && View.Parent == null)
                    Container.AddView(View);
                OnViewCreated(View, null);
            }
            OnActivityCreated(null);
        }

        internal virtual void PerformStart() => OnStart();
        internal virtual void PerformStop() => OnStop();

        internal virtual void PerformDestroy()
        {
            if (View != null)
                OnDestroyView();
            OnDestroy();
            OnDetach();
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, Started = 2, Resumed = 3;
        readonly Activity activity;
        readonly List<Fragment> fragments = new List<Fragment>();
        int state = Created;

        internal FragmentManager(Activity activity) { this.activity = activity; }
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IList<Fragment> Fragments { get { lock (fragments) return fragments.ToList(); } }

        public Fragment FindFragmentByTag(string tag) { lock (fragments) return fragments.FirstOrDefault(f => f.Tag == tag); }

        /// <summary>Adds the fragment, with its view in the container if given, and brings it to the activity's state.</summary>
        internal void Add(Fragment fragment, ViewGroup container, string tag)
        {
            lock (fragments)
            {
                if (fragments.Contains(fragment))
                    return;
                fragments.Add(fragment);
            }
            fragment.Container = container;
            fragment.Tag = tag;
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
            foreach (var f in Fragments)
                Move(f, newState);
        }

        static void Move(Fragment f, int target)
        {
            if (f.State < Created && target >= Created) { f.State = Created; f.PerformCreate(); }
            if (f.State < Started && target >= Started) { f.State = Started; f.PerformStart(); }
            if (f.State < Resumed && target >= Resumed) { f.State = Resumed; f.OnResume(); }
            if (f.State > Started && target <= Started) { f.State = Started; f.OnPause(); }
            if (f.State > Created && target <= Created) { f.State = Created; f.PerformStop(); }
            if (f.State > Initializing && target <= Initializing) { f.State = Initializing; f.PerformDestroy(); f.Activity = null; }
        }
    }
}
