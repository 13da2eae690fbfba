// Stand-in of Mono.Android's Javax.Xml.Parsers namespace: the files that import it use none of its
// members, so its factory class is declared without them.
namespace Javax.Xml.Parsers
{
    public abstract partial class DocumentBuilderFactory : Java.Lang.Object
    {
    }
}
