// Stand-in of Mono.Android's Java.Util.UUID: a C# object holding a System.Guid.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed partial class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value)
        {
            this.value = value;
        }

        /// <summary>
        /// Text that does not parse throws FormatException here, not Java's
        /// IllegalArgumentException.
        /// </summary>
        public static UUID FromString(string name) => new UUID(Guid.Parse(name));

        public override bool Equals(object obj) => obj is UUID other && other.value == value;

        public override int GetHashCode() => value.GetHashCode();

        public override string ToString() => value.ToString();
    }
}
