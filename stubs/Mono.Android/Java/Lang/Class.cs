// Stand-in of the Java members the Android stand-in's callers need beyond the Java runtime's
// stand-in (Java.Lang.Object.Class): a Java object's class, named after its C# type.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object
    {
        public Class Class => new Class(GetType());
    }

    public sealed partial class Class : Object
    {
        readonly Type type;

        internal Class(Type type) { this.type = type; }

        public string SimpleName => type.Name;
    }
}
