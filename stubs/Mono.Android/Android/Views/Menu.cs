// Stand-in of Android's IMenu, IMenuItem and MenuInflater (Mono.Android): the options menu, built
// by the activity's OnCreateOptionsMenu, items from code or from Resources/menu/NAME.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public interface IMenu : IJavaObject
    {
        IMenuItem Add(string title);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
        void RemoveItem(int id);
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        string Title { get; }
        bool IsCheckable { get; }
        bool IsChecked { get; }
        bool IsEnabled { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetCheckable(bool checkable);
        IMenuItem SetChecked(bool check);
        IMenuItem SetEnabled(bool enabled);
    }

    internal class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        public IMenuItem Add(string title) => Add(0, 0, 0, title);

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem { ItemId = itemId, GroupId = groupId, Order = order, Title = title };
            Items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem GetItem(int index) => Items[index];
        public int Size() => Items.Count;
        public void Clear() => Items.Clear();
        public void RemoveItem(int id) => Items.RemoveAll(i => i.ItemId == id);
    }

    internal class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        public int GroupId { get; set; }
        public int Order { get; set; }
        public string Title { get; set; }
        public bool IsCheckable { get; set; }
        public bool IsChecked { get; set; }
        public bool IsEnabled { get; set; } = true;
        public IMenuItem SetTitle(string title) { Title = title; return this; }
        public IMenuItem SetCheckable(bool checkable) { IsCheckable = checkable; return this; }
        public IMenuItem SetChecked(bool check) { IsChecked = check; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context) { }
        protected MenuInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void Inflate(int menuRes, IMenu menu)
        {
            XNamespace android = XmlAttributeSet.AndroidNs;
            foreach (var e in XDocument.Load(ResourceTable.FindFile(menuRes)).Root.Descendants("item"))
            {
                var item = menu.Add(0, ResourceTable.Resolve((string)e.Attribute(android + "id")), 0, ResourceTable.Text((string)e.Attribute(android + "title")));
                item.SetCheckable((string)e.Attribute(android + "checkable") == "true");
                item.SetChecked((string)e.Attribute(android + "checked") == "true");
            }
        }
    }
}
