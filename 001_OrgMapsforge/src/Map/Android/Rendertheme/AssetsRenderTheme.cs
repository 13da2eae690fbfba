/*
 * Exposes a Java render-theme object to managed code as an IXmlRenderTheme. Each managed object is
 * paired with a Java instance through its Handle. The constructors create that Java instance from
 * a Context and two strings, plus an optional menu callback. The property getters read the menu
 * callback, relative path prefix and theme stream from the Java side, converting results to
 * managed types. The n_ callbacks go the other way: Java invokes them and they return the managed
 * property values, which is how a managed subclass's overrides reach Java callers.
 */
using System;
using Android.Runtime;
using Org.Mapsforge.Map.Rendertheme;
using Java.Lang;

namespace Org.Mapsforge.Map.Android.Rendertheme {
    [global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/android/rendertheme/AssetsRenderTheme", DoNotGenerateAcw=true)]
    public class AssetsRenderTheme : Java.Lang.Object, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderTheme {

        /// <summary>
        /// Starts at IntPtr.Zero and is filled on the first class_ref read, so the Java class
        /// lookup happens once per process.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass with a ref field returns the cached class handle when it is set, and
                // otherwise looks the class up and stores it in java_class_handle.
                return JNIEnv.FindClass ("org/mapsforge/map/android/rendertheme/AssetsRenderTheme", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together tell the getters whether this object is
        /// exactly AssetsRenderTheme or a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AssetsRenderTheme); }
        }

        /// <summary>
        /// Wraps an existing Java reference without calling a Java constructor; transfer says
        /// whether this wrapper takes ownership of that reference.
        /// </summary>
        protected AssetsRenderTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The constructor's method ID, looked up on first use and then reused by every later
        /// construction of an exact AssetsRenderTheme.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AssetsRenderTheme (global::Android.Content.Context p0, string p1, string p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java instance already exists, for example when Java
            // created it and is activating this managed peer, so building a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
            // Both strings become Java local references that exist only for this call; the finally
            // block deletes them on every path, including the early return for subclasses and a
            // failing constructor call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // The three slots follow the JNI signature order: Context, then the two strings.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                // For a managed subclass, the instance is created from the subclass's own Java
                // class so that Java dispatch can reach its overrides; the cached ID below belongs
                // to AssetsRenderTheme only.
                if (GetType () != typeof (AssetsRenderTheme)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), __id, __args),
                            JniHandleOwnership.TransferLocalRef);
                    // SetHandle has to run before FinishCreateInstance, because the finishing step
                    // runs the Java constructor on the handle just stored.
                    JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // Lazily caches the constructor ID; two threads racing here would both store the
                // same value.
                if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // Only the two string references are deleted; p0 was passed straight through and
                // is not owned here.
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Separate cached ID for the four-argument constructor, which adds a menu callback after
        /// the two strings.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_;
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V", "")]
        public unsafe AssetsRenderTheme (global::Android.Content.Context p0, string p1, string p2, global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback p3)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;)V";
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                // The callback goes into the argument array as an object reference, so it needs no
                // local-reference cleanup in the finally block.
                __args [3] = new JValue (p3);
                if (GetType () != typeof (AssetsRenderTheme)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), __id, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lorg_mapsforge_map_rendertheme_XmlRenderThemeMenuCallback_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Holds the delegate handed to the runtime when Java's getMenuCallback is bound to managed
        /// code; it is created once and kept so the native side keeps a live target.
        /// </summary>
        static Delegate cb_getMenuCallback;
        static Delegate GetGetMenuCallbackHandler ()
        {
            if (cb_getMenuCallback == null)
                cb_getMenuCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMenuCallback);
            return cb_getMenuCallback;
        }

        /// <summary>
        /// Runs when Java calls getMenuCallback on the peer. The Java reference belongs to the
        /// caller, hence DoNotTransfer, and the managed MenuCallback (possibly overridden) supplies
        /// the answer.
        /// </summary>
        static IntPtr n_GetMenuCallback (IntPtr jnienv, IntPtr native__this)
        {
            AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<AssetsRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a local reference, which the JNI caller owns.
            return JNIEnv.ToLocalJniHandle (__this.MenuCallback);
        }

        static IntPtr id_getMenuCallback;
        public virtual global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback MenuCallback {
            [Register ("getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;", "GetGetMenuCallbackHandler")]
            get {
                if (id_getMenuCallback == IntPtr.Zero)
                    id_getMenuCallback = JNIEnv.GetMethodID (class_ref, "getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;");
                // On an exact AssetsRenderTheme a normal virtual call is fine. For a subclass, a
                // virtual call would land on the Java override and route back into this managed
                // override forever, so the base Java method is called non-virtually; that method
                // ID is looked up on every call, not cached.
                if (GetType () == ThresholdType)
                    return GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (JNIEnv.CallObjectMethod (Handle, id_getMenuCallback), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<global::Org.Mapsforge.Map.Rendertheme.IXmlRenderThemeMenuCallback> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMenuCallback", "()Lorg/mapsforge/map/rendertheme/XmlRenderThemeMenuCallback;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRelativePathPrefix;
        static Delegate GetGetRelativePathPrefixHandler ()
        {
            if (cb_getRelativePathPrefix == null)
                cb_getRelativePathPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRelativePathPrefix);
            return cb_getRelativePathPrefix;
        }

        static IntPtr n_GetRelativePathPrefix (IntPtr jnienv, IntPtr native__this)
        {
            AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<AssetsRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed string into a new Java string; the caller receives a local
            // reference.
            return JNIEnv.NewString (__this.RelativePathPrefix);
        }

        static IntPtr id_getRelativePathPrefix;
        public virtual string RelativePathPrefix {
            [Register ("getRelativePathPrefix", "()Ljava/lang/String;", "GetGetRelativePathPrefixHandler")]
            get {
                if (id_getRelativePathPrefix == IntPtr.Zero)
                    id_getRelativePathPrefix = JNIEnv.GetMethodID (class_ref, "getRelativePathPrefix", "()Ljava/lang/String;");
                // GetString with TransferLocalRef converts the returned Java string and releases
                // its local reference, so the getter leaves nothing behind.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRelativePathPrefix), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getRelativePathPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRenderThemeAsStream;
        static Delegate GetGetRenderThemeAsStreamHandler ()
        {
            if (cb_getRenderThemeAsStream == null)
                cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderThemeAsStream);
            return cb_getRenderThemeAsStream;
        }

        static IntPtr n_GetRenderThemeAsStream (IntPtr jnienv, IntPtr native__this)
        {
            AssetsRenderTheme __this = global::Java.Lang.Object.GetObject<AssetsRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // InputStreamAdapter wraps a managed Stream so Java can read it as a
            // java.io.InputStream.
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
        }

        static IntPtr id_getRenderThemeAsStream;
        public virtual global::System.IO.Stream RenderThemeAsStream {
            [Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
            get {
                if (id_getRenderThemeAsStream == IntPtr.Zero)
                    id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
                // InputStreamInvoker presents the returned java.io.InputStream as a
                // System.IO.Stream; reads on it go through to the Java stream.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getRenderThemeAsStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
