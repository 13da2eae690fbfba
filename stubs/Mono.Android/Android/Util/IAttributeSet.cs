// Stand-in of Android's IAttributeSet (Mono.Android): the attributes of a layout element, which
// LayoutInflater passes to a view's (Context, IAttributeSet) constructor.
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
        string GetAttributeValue(string namespaceUri, string name);
    }

    /// <summary>The attributes of one layout XML element.</summary>
    internal class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        public const string AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly XElement element;

        public XmlAttributeSet(XElement element) { this.element = element; }

        public string GetAttributeValue(string namespaceUri, string name) =>
            element.Attribute(XName.Get(name, namespaceUri ?? ""))?.Value;

        /// <summary>An android: attribute.</summary>
        public string this[string name] => GetAttributeValue(AndroidNs, name);
    }
}
