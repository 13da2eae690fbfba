// Stand-in of Android's IMenu and IMenuItem (Mono.Android): the options menu that the activity's
// OnCreateOptionsMenu builds; the host selects its items.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        string Title { get; }
        bool IsCheckable { get; }
        bool IsChecked { get; }
        IMenuItem SetCheckable(bool checkable);
        IMenuItem SetChecked(bool check);
    }

    internal class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        /// <summary>
        /// The group id and order are ignored, so items stay in the order added; Android sorts by
        /// order and groups by group id.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem { ItemId = itemId, Title = title };
            Items.Add(item);
            return item;
        }
    }

    internal class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        public string Title { get; set; }
        public bool IsCheckable { get; set; }
        public bool IsChecked { get; set; }
        public IMenuItem SetCheckable(bool checkable) { IsCheckable = checkable; return this; }
        public IMenuItem SetChecked(bool check) { IsChecked = check; return this; }
    }
}
