// Stand-in of the JVM's references: the handle table of this process. Each Java object, whether a
// Java stand-in object or a C# stand-in object that passes through JNI, has one handle for the life
// of the process, so a handle is also the object's identity. Local and global references are the
// same handle here.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class JniHandles
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, Android.Runtime.IJavaObject> peers = new Dictionary<IntPtr, Android.Runtime.IJavaObject>();
        static long next = 0x10000;

        /// <summary>The handle of a Java object; a new one on its first pass. Null gives IntPtr.Zero.</summary>
        public static IntPtr ToHandle(object javaObject)
        {
            if (javaObject == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (handles.TryGetValue(javaObject, out var h))
                    return h;
                h = new IntPtr(next += 8);
                handles[javaObject] = h;
                objects[h] = javaObject;
                return h;
            }
        }

        /// <summary>The Java object behind a handle, or null for IntPtr.Zero.</summary>
        public static object FromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (objects.TryGetValue(handle, out var o))
                    return o;
            }
            throw new ArgumentException("Not a live JNI handle: 0x" + handle.ToString("x"));
        }

        /// <summary>The C# object that speaks for the handle's Java object, if one has been made.</summary>
        public static Android.Runtime.IJavaObject GetPeer(IntPtr handle)
        {
            lock (gate)
                return peers.TryGetValue(handle, out var p) ? p : null;
        }

        /// <summary>Makes the first C# object given for a handle its peer; later wrappers do not replace it.</summary>
        internal static void SetPeer(IntPtr handle, Android.Runtime.IJavaObject peer)
        {
            lock (gate)
                peers.TryAdd(handle, peer);
        }
    }
}
