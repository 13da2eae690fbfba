// Stand-in of Mono.Android's Android.Runtime.JNIEnv: the JNI calls of the bindings, made on the
// handle table of this process (Java.Interop.JniHandles) and the Java stand-ins (Java.Interop.JavaStandIns).
// Local and global references are the same handle, so making and deleting them does nothing.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) => JniHandles.ToHandle(JavaStandIns.ForName(classname));

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass(Type type) => JniHandles.ToHandle(JavaStandIns.ForType(type));

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaStandIns.MemberId(kls, name, signature, false);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaStandIns.MemberId(kls, name, signature, true);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JavaStandIns.MemberId(kls, name, signature, false);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaStandIns.MemberId(kls, name, signature, true);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => JavaStandIns.Call(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaStandIns.Call(jobject, jmethod, parms);
        /// <summary>
        /// The jclass argument is ignored, so each CallNonvirtual overload does the same as its
        /// CallXMethod counterpart, whereas JNI's nonvirtual calls run the implementation declared
        /// by the given class.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaStandIns.Call(jobject, jmethod, null);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaStandIns.Call(jobject, jmethod, parms);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => JavaStandIns.Call(jclass, jmethod, null);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaStandIns.Call(jclass, jmethod, parms);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => CallBooleanMethod(jobject, jmethod, (JValue*)null);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<bool>(JavaStandIns.Call(jobject, jmethod, parms));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBooleanMethod(jobject, jmethod, (JValue*)null);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBooleanMethod(jobject, jmethod, parms);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => CallBooleanMethod(jclass, jmethod, (JValue*)null);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBooleanMethod(jclass, jmethod, parms);
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => As<bool>(JavaStandIns.GetField(jobject, jfieldID));
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => GetBooleanField(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => JavaStandIns.SetField(jclass, jfieldID, val);
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) => CallByteMethod(jobject, jmethod, (JValue*)null);
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<sbyte>(JavaStandIns.Call(jobject, jmethod, parms));
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallByteMethod(jobject, jmethod, (JValue*)null);
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallByteMethod(jobject, jmethod, parms);
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) => As<sbyte>(JavaStandIns.GetField(jobject, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, sbyte val) => JavaStandIns.SetField(jclass, jfieldID, val);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => CallIntMethod(jobject, jmethod, (JValue*)null);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<int>(JavaStandIns.Call(jobject, jmethod, parms));
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallIntMethod(jobject, jmethod, (JValue*)null);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallIntMethod(jobject, jmethod, parms);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => CallIntMethod(jclass, jmethod, (JValue*)null);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallIntMethod(jclass, jmethod, parms);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => As<int>(JavaStandIns.GetField(jobject, jfieldID));
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => GetIntField(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => JavaStandIns.SetField(jclass, jfieldID, val);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => CallLongMethod(jobject, jmethod, (JValue*)null);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<long>(JavaStandIns.Call(jobject, jmethod, parms));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallLongMethod(jobject, jmethod, (JValue*)null);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallLongMethod(jobject, jmethod, parms);
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod) => CallLongMethod(jclass, jmethod, (JValue*)null);
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallLongMethod(jclass, jmethod, parms);
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => As<long>(JavaStandIns.GetField(jobject, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) => JavaStandIns.SetField(jclass, jfieldID, val);
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => CallFloatMethod(jobject, jmethod, (JValue*)null);
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<float>(JavaStandIns.Call(jobject, jmethod, parms));
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallFloatMethod(jobject, jmethod, (JValue*)null);
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallFloatMethod(jobject, jmethod, parms);
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod) => CallFloatMethod(jclass, jmethod, (JValue*)null);
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallFloatMethod(jclass, jmethod, parms);
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => As<float>(JavaStandIns.GetField(jobject, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float val) => JavaStandIns.SetField(jclass, jfieldID, val);
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => CallDoubleMethod(jobject, jmethod, (JValue*)null);
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<double>(JavaStandIns.Call(jobject, jmethod, parms));
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallDoubleMethod(jobject, jmethod, (JValue*)null);
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallDoubleMethod(jobject, jmethod, parms);
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) => CallDoubleMethod(jclass, jmethod, (JValue*)null);
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallDoubleMethod(jclass, jmethod, parms);
        public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) => As<double>(JavaStandIns.GetField(jobject, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, double val) => JavaStandIns.SetField(jclass, jfieldID, val);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, (JValue*)null);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Handle(JavaStandIns.Call(jobject, jmethod, parms));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, (JValue*)null);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod(jobject, jmethod, parms);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => CallObjectMethod(jclass, jmethod, (JValue*)null);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod(jclass, jmethod, parms);
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Handle(JavaStandIns.GetField(jobject, jfieldID));
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => GetObjectField(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => JavaStandIns.SetField(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => JavaStandIns.SetField(jclass, jfieldID, val);


        // The same calls with the arguments in an array.
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallVoidMethod(jobject, jmethod, p); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallVoidMethod(jobject, jmethod, p); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallVoidMethod(jclass, jmethod, p); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallBooleanMethod(jobject, jmethod, p); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallBooleanMethod(jobject, jmethod, p); }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallBooleanMethod(jclass, jmethod, p); }
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallByteMethod(jobject, jmethod, p); }
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallByteMethod(jobject, jmethod, p); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallIntMethod(jobject, jmethod, p); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallIntMethod(jobject, jmethod, p); }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallIntMethod(jclass, jmethod, p); }
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallLongMethod(jobject, jmethod, p); }
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallLongMethod(jobject, jmethod, p); }
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallLongMethod(jclass, jmethod, p); }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallFloatMethod(jobject, jmethod, p); }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallFloatMethod(jobject, jmethod, p); }
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallFloatMethod(jclass, jmethod, p); }
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallDoubleMethod(jobject, jmethod, p); }
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallDoubleMethod(jobject, jmethod, p); }
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallDoubleMethod(jclass, jmethod, p); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallObjectMethod(jobject, jmethod, p); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallObjectMethod(jobject, jmethod, p); }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallObjectMethod(jclass, jmethod, p); }
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JavaStandIns.StartCreateInstance(jclass, constructorId);
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => JavaStandIns.StartCreateInstance(JavaStandIns.ForType(type), jniCtorSignature);
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance(instance, jclass, constructorId, p); }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance(instance, jniCtorSignature, p); }

        static IntPtr Handle(object javaObject) => JniHandles.ToHandle(javaObject);

        static T As<T>(object value) => value is T t ? t : (T)Convert.ChangeType(value, typeof(T));

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => JavaStandIns.StartCreateInstance(jclass, constructorId);
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaStandIns.StartCreateInstance(jclass, constructorId);
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) => JavaStandIns.StartCreateInstance(JavaStandIns.ForType(type), jniCtorSignature);
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => JavaStandIns.StartCreateInstance(JavaStandIns.ForType(type), jniCtorSignature);
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters) => JavaStandIns.StartCreateInstance(JavaStandIns.ForName(jniClassName), jniCtorSignature);

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance(instance, jclass, constructorId, (JValue*)null);
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
            => JavaStandIns.FinishCreateInstance(instance, ((JavaMemberId)JniHandles.FromHandle(constructorId)).Signature, constructorParameters);
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) => JavaStandIns.FinishCreateInstance(instance, jniCtorSignature, null);
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => JavaStandIns.FinishCreateInstance(instance, jniCtorSignature, constructorParameters);

        public static IntPtr NewString(string text) => JniHandles.ToHandle(text);
        /// <summary>
        /// The transfer argument is ignored and no reference is released, whereas Mono.Android
        /// deletes the reference that a TransferLocalRef or TransferGlobalRef value hands over.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => (string)JniHandles.FromHandle(value);

        public static IntPtr NewArray<T>(T[] array) => JniHandles.ToHandle(array == null ? null : JavaStandIns.ToJava(array.Clone()));

        /// <summary>
        /// As in GetString, transfer is ignored here and the array's handle stays as it was.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
            => (Array)JavaStandIns.ToManaged(JniHandles.FromHandle(array_ptr), element_type.MakeArrayType());

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var java = (Array)JniHandles.FromHandle(src);
            for (int i = 0; i < dest.Length; i++)
                dest[i] = (T)JavaStandIns.ToManaged(java.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var java = (Array)JniHandles.FromHandle(dest);
            for (int i = 0; i < src.Length; i++)
                java.SetValue(JavaStandIns.ToJava(src[i]), i);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr GetObjectClass(IntPtr jobject) => FindClass(JavaStandIns.ClassName(JniHandles.FromHandle(jobject)));

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
            => JavaStandIns.IsInstanceOf(JniHandles.FromHandle(obj), ((JavaClass)JniHandles.FromHandle(clazz)).Name);

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaStandIns.ClassName(JniHandles.FromHandle(jobject)).Replace('/', '.');

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
    }
}
