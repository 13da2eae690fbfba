// Stand-in of Mono.Android's Android.Runtime.JavaList, JavaSet, JavaDictionary and JavaArray: the
// marshalling of collections. A Java list or array is a C# List<object> of Java objects here, a Java
// set a HashSet<object>, a Java map a Dictionary<object, object>; FromJniHandle gives a managed copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var java = (IEnumerable)JniHandles.FromHandle(handle);
            return java == null ? null : java.Cast<object>().ToList();
        }

        public static IntPtr ToLocalJniHandle(IEnumerable items)
        {
            return items == null ? IntPtr.Zero : JniHandles.ToHandle(items.Cast<object>().Select(JavaStandIns.ToJava).ToList());
        }
    }

    public class JavaList<T> : JavaList
    {
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var java = (IEnumerable)JniHandles.FromHandle(handle);
            return java == null ? null : java.Cast<object>().Select(e => (T)JavaStandIns.ToManaged(e, typeof(T))).ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaList.ToLocalJniHandle(items);
    }

    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaList.ToLocalJniHandle(items);
    }

    public class JavaSet
    {
        /// <summary>
        /// The result is a List copy, not a set object as in Mono.Android, so code that casts it to
        /// a set type fails here.
        /// </summary>
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaList.FromJniHandle(handle, transfer);

        public static IntPtr ToLocalJniHandle(IEnumerable items)
        {
            return items == null ? IntPtr.Zero : JniHandles.ToHandle(new HashSet<object>(items.Cast<object>().Select(JavaStandIns.ToJava)));
        }
    }

    public class JavaSet<T> : JavaSet
    {
        public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var list = JavaList<T>.FromJniHandle(handle, transfer);
            return list == null ? null : new HashSet<T>(list);
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaSet.ToLocalJniHandle(items);
    }

    public class JavaDictionary
    {
        public static IntPtr ToLocalJniHandle(IDictionary items)
        {
            if (items == null)
                return IntPtr.Zero;
            var java = new Dictionary<object, object>();
            foreach (DictionaryEntry e in items)
                java[JavaStandIns.ToJava(e.Key)] = JavaStandIns.ToJava(e.Value);
            return JniHandles.ToHandle(java);
        }
    }

    public class JavaDictionary<K, V> : JavaDictionary
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var java = (IDictionary<object, object>)JniHandles.FromHandle(handle);
            return java?.ToDictionary(e => (K)JavaStandIns.ToManaged(e.Key, typeof(K)), e => (V)JavaStandIns.ToManaged(e.Value, typeof(V)));
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
        {
            if (items == null)
                return IntPtr.Zero;
            var java = new Dictionary<object, object>();
            foreach (var e in items)
                java[JavaStandIns.ToJava(e.Key)] = JavaStandIns.ToJava(e.Value);
            return JniHandles.ToHandle(java);
        }
    }
}
