// Stand-in of the Java side of JNI: the Java classes and members that C# code reaches through JNIEnv.
// A Java class is given by a plain C# class marked [JavaStandIn("pkg/Name", supertypes...)]; its
// members that Java code would run are the C# constructors, methods and static methods marked
// [JavaMember("name", "(signature)")] ("<init>" for constructors). A Java field is the stand-in's
// C# field or property of the same name, else a value kept per object (per class when static).
// Stand-ins are found in every loaded assembly that references Mono.Android, and in every
// "*.Java.dll" beside the program, which is loaded for this (the jar of a binding).
// A Java member without a stand-in throws Java.Lang.NoSuchMethodError naming class, member and
// signature.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>Marks a plain C# class as the stand-in of a Java class, with the Java supertypes it declares.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class JavaStandInAttribute : Attribute
    {
        public JavaStandInAttribute(string className, params string[] supertypes)
        {
            ClassName = className;
            Supertypes = supertypes;
        }

        public string ClassName { get; }
        public string[] Supertypes { get; }
    }

    /// <summary>Marks the C# member that runs a Java member, by JNI name and signature.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
    public sealed class JavaMemberAttribute : Attribute
    {
        public JavaMemberAttribute(string name, string signature)
        {
            Name = name;
            Signature = signature;
        }

        public string Name { get; }
        public string Signature { get; }
    }

    /// <summary>A Java class (a jclass handle leads to one).</summary>
    public sealed class JavaClass
    {
        internal JavaClass(string name, Type standIn)
        {
            Name = name;
            StandIn = standIn;
        }

        public string Name { get; }
        public Type StandIn { get; }
        internal readonly Dictionary<string, object> StaticFields = new Dictionary<string, object>();

        public override string ToString() => Name;
    }

    /// <summary>A jmethodID or jfieldID.</summary>
    sealed class JavaMemberId
    {
        public JavaClass Class;
        public string Name;
        public string Signature;
        public bool IsStatic;
        public override string ToString() => Class.Name + "." + Name + Signature;
    }

    /// <summary>The Java side: classes, members, fields and the passage of values between Java and C#.</summary>
    public static class JavaStandIns
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, Type> standIns = new Dictionary<string, Type>();
        static readonly Dictionary<string, List<Type>> bound = new Dictionary<string, List<Type>>();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<string, JavaMemberId> ids = new Dictionary<string, JavaMemberId>();
        static readonly Dictionary<string, MethodBase> members = new Dictionary<string, MethodBase>();
        static readonly Dictionary<Type, HashSet<string>> typeNames = new Dictionary<Type, HashSet<string>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly ConditionalWeakTable<object, Dictionary<string, object>> fields = new ConditionalWeakTable<object, Dictionary<string, object>>();
        static bool started;

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static void Start()
        {
            if (started)
                return;
            started = true;
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) Scan(e.LoadedAssembly); };
            foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.Java.dll"))
            {
                try { Assembly.LoadFrom(path); }
                catch (Exception e) { Console.Error.WriteLine("JNI: cannot load " + path + ": " + e.Message); }
            }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                Scan(asm);
        }

        static void Scan(Assembly asm)
        {
            if (!started || !scanned.Add(asm))
                return;
            var self = typeof(JavaStandIns).Assembly;
            if (asm != self && !asm.GetReferencedAssemblies().Any(n => n.Name == self.GetName().Name))
                return;
            Type[] types;
            try { types = asm.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (var t in types)
            {
                var s = t.GetCustomAttribute<JavaStandInAttribute>();
                if (s != null)
                    standIns[s.ClassName] = t;
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                if (r != null && typeof(IJavaObject).IsAssignableFrom(t))
                {
                    if (!bound.TryGetValue(r.Name, out var list))
                        bound[r.Name] = list = new List<Type>();
                    list.Add(t);
                }
            }
            typeNames.Clear();
        }

        /// <summary>The Java class of a JNI name such as "org/mapsforge/core/model/Tile".</summary>
        public static JavaClass ForName(string name)
        {
            lock (gate)
            {
                Start();
                // An unknown name still gets a class, with a null StandIn; JNI's FindClass raises
                // NoClassDefFoundError, whereas here NoSuchMethodError comes only when a
                // constructor or static method of it is called.
                if (!classes.TryGetValue(name, out var c))
                {
                    standIns.TryGetValue(name, out var t);
                    classes[name] = c = new JavaClass(name, t);
                }
                return c;
            }
        }

        /// <summary>The JNI name of a Java object's class.</summary>
        public static string ClassName(object javaObject)
        {
            switch (javaObject)
            {
                case string _: return "java/lang/String";
                case sbyte _: return "java/lang/Byte";
                case double _: return "java/lang/Double";
                case int _: return "java/lang/Integer";
                // Every array, primitive ones too, is named Object[] here; in Java an int array's
                // class is [I.
                case Array _: return "[Ljava/lang/Object;";
            }
            for (var t = javaObject.GetType(); t != null; t = t.BaseType)
            {
                var s = t.GetCustomAttribute<JavaStandInAttribute>();
                if (s != null)
                    return s.ClassName;
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                if (r != null && !t.IsInterface)
                    return r.Name;
            }
            return "java/lang/Object";
        }

        /// <summary>Whether a Java object is an instance of the named class or interface.</summary>
        public static bool IsInstanceOf(object javaObject, string className)
        {
            // Null gives false here, whereas JNI's IsInstanceOf returns true for a null object.
            if (javaObject == null)
                return false;
            if (className == "java/lang/Object" || className == ClassName(javaObject))
                return true;
            lock (gate)
            {
                Start();
                return NamesOf(javaObject.GetType()).Contains(className);
            }
        }

        // Every Java name a C# type answers to: its stand-in names with their declared supertypes,
        // and the Register names of its classes and interfaces.
        static HashSet<string> NamesOf(Type type)
        {
            if (typeNames.TryGetValue(type, out var names))
                return names;
            names = new HashSet<string>();
            var todo = new Stack<string>();
            for (var t = type; t != null; t = t.BaseType)
            {
                var s = t.GetCustomAttribute<JavaStandInAttribute>();
                if (s != null)
                {
                    todo.Push(s.ClassName);
                    foreach (var n in s.Supertypes)
                        todo.Push(n);
                }
            }
            foreach (var t in new[] { type }.Concat(type.GetInterfaces()))
                for (var b = t; b != null; b = b.BaseType)
                {
                    var r = b.GetCustomAttribute<RegisterAttribute>(false);
                    if (r != null)
                        todo.Push(r.Name);
                }
            while (todo.Count > 0)
            {
                var n = todo.Pop();
                if (names.Add(n) && standIns.TryGetValue(n, out var st) && st != type)
                    foreach (var m in NamesOf(st))
                        todo.Push(m);
            }
            typeNames[type] = names;
            return names;
        }

        /// <summary>The Java class that a managed type is bound to: its nearest Register name.</summary>
        public static JavaClass ForType(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                if (r != null)
                    return ForName(r.Name);
            }
            return ForName("java/lang/Object");
        }

        /// <summary>
        /// Any name and signature get an id here; JNI's GetMethodID and GetFieldID raise
        /// NoSuchMethodError or NoSuchFieldError at lookup, while this stub reports a missing
        /// method only when it is called and keeps an unknown field's value in a per-object or
        /// per-class store.
        /// </summary>
        internal static IntPtr MemberId(IntPtr jclass, string name, string signature, bool isStatic)
        {
            var c = (JavaClass)JniHandles.FromHandle(jclass);
            var key = c.Name + "." + name + signature + (isStatic ? " static" : "");
            lock (gate)
            {
                if (!ids.TryGetValue(key, out var id))
                    ids[key] = id = new JavaMemberId { Class = c, Name = name, Signature = signature, IsStatic = isStatic };
                return JniHandles.ToHandle(id);
            }
        }

        static JavaMemberId Id(IntPtr id) => (JavaMemberId)JniHandles.FromHandle(id);

        // The C# member of a stand-in type (or its bases) that runs a Java member.
        static MethodBase FindMember(Type type, string name, string signature)
        {
            if (type == null)
                return null;
            var key = type.AssemblyQualifiedName + "|" + name + signature;
            lock (gate)
            {
                if (members.TryGetValue(key, out var found))
                    return found;
                for (var t = type; t != null && found == null; t = t.BaseType)
                {
                    IEnumerable<MethodBase> candidates = name == "<init>"
                        ? t.GetConstructors(All | BindingFlags.Instance)
                        : t.GetMethods(All | BindingFlags.Instance | BindingFlags.Static);
                    found = candidates.FirstOrDefault(m => m.GetCustomAttributes<JavaMemberAttribute>()
                        .Any(a => a.Name == name && a.Signature == signature));
                    if (name == "<init>")
                        break;
                }
                members[key] = found;
                return found;
            }
        }

        static Exception Missing(string className, string name, string signature)
        {
            return new Java.Lang.NoSuchMethodError(className + "." + name + signature + ": no C# stand-in of this Java member");
        }

        internal static IntPtr StartCreateInstance(JavaClass c, string signature)
        {
            if (c.StandIn == null || FindMember(c.StandIn, "<init>", signature) == null)
                throw Missing(c.Name, "<init>", signature);
            return JniHandles.ToHandle(RuntimeHelpers.GetUninitializedObject(c.StandIn));
        }

        internal static IntPtr StartCreateInstance(IntPtr jclass, IntPtr ctor)
        {
            return StartCreateInstance((JavaClass)JniHandles.FromHandle(jclass), Id(ctor).Signature);
        }

        internal static unsafe void FinishCreateInstance(IntPtr instance, string signature, JValue* args)
        {
            var target = JniHandles.FromHandle(instance);
            Invoke(FindMember(target.GetType(), "<init>", signature), target, signature, args);
        }

        internal static unsafe object Call(IntPtr target, IntPtr methodId, JValue* args)
        {
            var id = Id(methodId);
            if (id.IsStatic)
            {
                var c = (JavaClass)JniHandles.FromHandle(target);
                var m = FindMember(c.StandIn, id.Name, id.Signature);
                if (m == null || !m.IsStatic)
                    throw Missing(c.Name, id.Name, id.Signature);
                return Invoke(m, null, id.Signature, args);
            }
            var self = JniHandles.FromHandle(target);
            if (self == null)
                throw new Java.Lang.NullPointerException("Attempt to invoke " + id + " on a null object reference");
            var method = FindMember(self.GetType(), id.Name, id.Signature);
            if (method == null || method.IsStatic)
                throw Missing(ClassName(self), id.Name, id.Signature);
            return Invoke(method, self, id.Signature, args);
        }

        static unsafe object Invoke(MethodBase member, object target, string signature, JValue* args)
        {
            var kinds = ParameterKinds(signature);
            var parameters = member.GetParameters();
            var values = new object[parameters.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = ToManaged(FromJValue(kinds[i], args[i]), parameters[i].ParameterType);
            try
            {
                return member is ConstructorInfo ctor ? ctor.Invoke(target, values) : ToJava(member.Invoke(target, values));
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static object FromJValue(string kind, JValue v)
        {
            switch (kind[0])
            {
                case 'Z': return v.z;
                case 'B': return v.b;
                case 'C': return v.c;
                case 'S': return v.s;
                case 'I': return v.i;
                case 'J': return v.j;
                case 'F': return v.f;
                case 'D': return v.d;
                default: return JniHandles.FromHandle(v.l);
            }
        }

        // The JNI type of each parameter of a method signature, e.g. "(I[BLjava/io/File;)V" gives I, [B, Ljava/io/File;.
        static List<string> ParameterKinds(string signature)
        {
            var kinds = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                kinds.Add(signature.Substring(start, i - start));
            }
            return kinds;
        }

        /// <summary>The Java object that a managed value stands for (a bound object's Java object, a Java array for an array).</summary>
        public static object ToJava(object value)
        {
            switch (value)
            {
                case null: return null;
                case IJavaObject j: return JniHandles.FromHandle(j.Handle);
                case Array a when !a.GetType().GetElementType().IsPrimitive:
                    var java = new object[a.Length];
                    for (int i = 0; i < java.Length; i++)
                        java[i] = ToJava(a.GetValue(i));
                    return java;
                default: return value;
            }
        }

        /// <summary>A Java object as the managed type asks: itself, a bound wrapper, or a managed array.</summary>
        public static object ToManaged(object java, Type type)
        {
            if (java == null)
                return null;
            if (type.IsArray && java is Array a)
            {
                var element = type.GetElementType();
                var result = Array.CreateInstance(element, a.Length);
                for (int i = 0; i < a.Length; i++)
                    result.SetValue(ToManaged(a.GetValue(i), element), i);
                return result;
            }
            if (type.IsInstanceOfType(java))
                return java;
            if (typeof(IJavaObject).IsAssignableFrom(type))
                return GetObject(JniHandles.ToHandle(java), JniHandleOwnership.DoNotTransfer, type);
            if (type.IsPrimitive)
                return Convert.ChangeType(java, type);
            throw new InvalidCastException("Cannot pass Java " + ClassName(java) + " as " + type);
        }

        /// <summary>The C# object for a handle: its peer, the object itself when it is a C# object of that type, or a new wrapper.</summary>
        public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = JniHandles.GetPeer(handle);
            if (peer != null && type.IsInstanceOfType(peer))
                return peer;
            var java = JniHandles.FromHandle(handle);
            if (type.IsInstanceOfType(java))
                return (IJavaObject)java;
            var wrapper = WrapperType(java, type);
            return (IJavaObject)Activator.CreateInstance(wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        // The managed type that wraps a Java object: the bound type of its class (or of a supertype)
        // that fits the wanted type, else the wanted type, else its Invoker.
        static Type WrapperType(object java, Type wanted)
        {
            lock (gate)
            {
                Start();
                var order = new List<string> { ClassName(java) };
                var t = java.GetType();
                var s = t.GetCustomAttribute<JavaStandInAttribute>();
                if (s != null)
                    order.AddRange(s.Supertypes);
                order.AddRange(NamesOf(t));
                foreach (var name in order)
                    if (bound.TryGetValue(name, out var list))
                        foreach (var b in list)
                            if (wanted.IsAssignableFrom(b) && !b.IsAbstract && !b.IsInterface)
                                return b;
            }
            if (!wanted.IsAbstract && !wanted.IsInterface)
                return wanted;
            string invoker = wanted.FullName + "Invoker";
            if (wanted.IsInterface)
            {
                var r = wanted.GetCustomAttribute<RegisterAttribute>(false);
                if (!string.IsNullOrEmpty(r?.Connector))
                    invoker = r.Connector.Split(',')[0].Trim();
            }
            return wanted.Assembly.GetType(invoker)
                ?? throw new InvalidCastException("No managed type wraps Java " + ClassName(java) + " as " + wanted);
        }

        // Fields: the stand-in's C# field or property of the Java name, else a value kept per object or class.
        internal static object GetField(IntPtr target, IntPtr fieldId)
        {
            var id = Id(fieldId);
            object owner = id.IsStatic ? null : JniHandles.FromHandle(target);
            var type = id.IsStatic ? ((JavaClass)JniHandles.FromHandle(target)).StandIn : owner.GetType();
            var member = FieldOf(type, id.Name, id.IsStatic);
            object value;
            if (member is FieldInfo f)
                value = f.GetValue(owner);
            else if (member is PropertyInfo p)
                value = p.GetValue(owner);
            else
            {
                var store = Store(target, id, owner);
                lock (store)
                    store.TryGetValue(id.Name, out value);
            }
            return ToJava(value) ?? DefaultOf(id.Signature);
        }

        internal static void SetField(IntPtr target, IntPtr fieldId, object value)
        {
            var id = Id(fieldId);
            object owner = id.IsStatic ? null : JniHandles.FromHandle(target);
            var type = id.IsStatic ? ((JavaClass)JniHandles.FromHandle(target)).StandIn : owner.GetType();
            if (value is IntPtr h)
                value = JniHandles.FromHandle(h);
            var member = FieldOf(type, id.Name, id.IsStatic);
            if (member is FieldInfo f)
                f.SetValue(owner, ToManaged(value, f.FieldType));
            else if (member is PropertyInfo p)
                p.SetValue(owner, ToManaged(value, p.PropertyType));
            else
            {
                var store = Store(target, id, owner);
                lock (store)
                    store[id.Name] = value;
            }
        }

        static Dictionary<string, object> Store(IntPtr target, JavaMemberId id, object owner)
        {
            return id.IsStatic ? ((JavaClass)JniHandles.FromHandle(target)).StaticFields : fields.GetOrCreateValue(owner);
        }

        static MemberInfo FieldOf(Type type, string name, bool isStatic)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            for (var t = type; t != null; t = t.BaseType)
            {
                var m = (MemberInfo)t.GetField(name, flags) ?? t.GetProperty(name, flags);
                if (m != null)
                    return m;
            }
            return null;
        }

        static object DefaultOf(string signature)
        {
            switch (signature[0])
            {
                case 'Z': return false;
                case 'B': return (sbyte)0;
                case 'C': return '\0';
                case 'S': return (short)0;
                case 'I': return 0;
                case 'J': return 0L;
                case 'F': return 0f;
                case 'D': return 0d;
                default: return null;
            }
        }
    }

    /// <summary>Stand-in of java.lang.Enum, the base of Java enum stand-ins: a constant's name and ordinal.</summary>
    [JavaStandIn("java/lang/Enum", "java/lang/Comparable", "java/io/Serializable")]
    public class JavaEnum
    {
        protected JavaEnum(string name, int ordinal)
        {
            this.name = name;
            this.ordinal = ordinal;
        }

        readonly string name;
        readonly int ordinal;

        [JavaMember("name", "()Ljava/lang/String;")]
        public string Name() => name;

        [JavaMember("ordinal", "()I")]
        public int Ordinal() => ordinal;

        [JavaMember("toString", "()Ljava/lang/String;")]
        public override string ToString() => name;
    }
}
