/*
 * Exposes a Java graphics factory class to C# through JNI: each member forwards to the Java field
 * or method of the same registered name and converts the result into a managed peer or value.
 * Every member looks up its JNI field or method ID once, on first use, and keeps it in a static
 * field. Static members call through the class reference, while instance members call through this
 * peer's Handle, so they need a peer such as the one the Instance property returns. String and
 * stream arguments become local JNI references that are released in finally blocks after the call.
 */
using System;
using System.IO;
using Android.Runtime;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Core.Mapelements;
using Org.Mapsforge.Core.Model;
using NativeApplication = Android.App.Application;
using NativeBitmap = Android.Graphics.Bitmap;
using NativeCanvas = Android.Graphics.Canvas;
using NativeDrawable = Android.Graphics.Drawables.Drawable;
using NativePaint = Android.Graphics.Paint;

namespace Org.Mapsforge.Map.Android.Graphics
{
	/// <summary>
	/// DoNotGenerateAcw = true stops the build from generating an Android Callable Wrapper, so this
	/// type binds an existing Java class rather than defining a new one.
	/// </summary>
	[Register("org/mapsforge/map/android/graphics/AndroidGraphicFactory", DoNotGenerateAcw = true)]
	public sealed class AndroidGraphicFactory : Java.Lang.Object, IGraphicFactory
	{
		/// <summary>
		/// Being a C# const, this value is compiled into callers and never reads the Java field it
		/// is registered against.
		/// </summary>
		[Register("DEBUG_BITMAPS")]
		public const bool DebugBitmaps = false;

		/// <summary>
		/// Also a compile-time copy; changing it here does not change the Java field it is
		/// registered against.
		/// </summary>
		[Register("KEEP_RESOURCE_BITMAPS")]
		public const bool KeepResourceBitmaps = true;

		/// <summary>
		/// JNI field and method IDs start as IntPtr.Zero and are resolved lazily by the member that
		/// uses them, then reused for every later call.
		/// </summary>
		private static IntPtr instanceFieldId;
		private static IntPtr nonTransparentBitmapFieldId;
		private static IntPtr transparentBitmapFieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref parameter in class_ref, so the class lookup
		/// is done once and the handle is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Overloads that share a Java name, such as convertToBitmap or createPaint, get separate
		/// ID fields because their JNI signatures differ and each signature resolves to its own
		/// method ID.
		/// </summary>
		private static IntPtr idClearResourceFileCache;
		private static IntPtr idClearResourceMemoryCache;
		private static IntPtr idConvertToAndroidBitmap;
		private static IntPtr idConvertToBitmap;
		private static IntPtr idConvertToBitmapWithPaint;
		private static IntPtr idCreateBitmap;
		private static IntPtr idCreateBitmapWithTransparency;
		private static IntPtr idCreateCanvas;
		private static IntPtr idCreateColorFromComponents;
		private static IntPtr idCreateColor;
		private static IntPtr idCreateGraphicContext;
		private static IntPtr idCreateInstance;
		private static IntPtr idCreateMatrix;
		private static IntPtr idCreatePaint;
		private static IntPtr idCreatePaintCopy;
		private static IntPtr idCreatePath;
		private static IntPtr idCreatePointTextContainer;
		private static IntPtr idCreateResourceBitmap;
		private static IntPtr idCreateTileBitmap;
		private static IntPtr idCreateTileBitmapFromStream;
		private static IntPtr idDeleteFile;
		private static IntPtr idFileList;
		private static IntPtr idGetBitmap;
		private static IntPtr idGetBytesPerPixel;
		private static IntPtr idGetCanvas;
		private static IntPtr idGetPaint;
		private static IntPtr idOpenFileInput;
		private static IntPtr idOpenFileOutput;
		private static IntPtr idPlatformSpecificSources;
		private static IntPtr idRenderSvg;

		/// <summary>
		/// Reads the Java static field on every get instead of caching the peer, so a change made
		/// on the Java side shows up on the next read.
		/// </summary>
		[Register("INSTANCE")]
		public static AndroidGraphicFactory Instance
		{
			get
			{
				if (instanceFieldId == IntPtr.Zero)
					instanceFieldId = JNIEnv.GetStaticFieldID(class_ref, "INSTANCE", "Lorg/mapsforge/map/android/graphics/AndroidGraphicFactory;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// GetObject, which takes it over so it is not left in the local reference table.
				return GetObject<AndroidGraphicFactory>(JNIEnv.GetStaticObjectField(class_ref, instanceFieldId), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (instanceFieldId == IntPtr.Zero)
					instanceFieldId = JNIEnv.GetStaticFieldID(class_ref, "INSTANCE", "Lorg/mapsforge/map/android/graphics/AndroidGraphicFactory;");
				// The value is turned into a temporary local reference only for SetStaticField;
				// the Java field keeps its own reference, so deleting the local one in finally is
				// correct even when the set throws.
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetStaticField(class_ref, instanceFieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so the Java Bitmap.Config object can be read here but not
		/// replaced.
		/// </summary>
		[Register("NON_TRANSPARENT_BITMAP")]
		public static NativeBitmap.Config NonTransparentBitmap
		{
			get
			{
				if (nonTransparentBitmapFieldId == IntPtr.Zero)
					nonTransparentBitmapFieldId = JNIEnv.GetStaticFieldID(class_ref, "NON_TRANSPARENT_BITMAP", "Landroid/graphics/Bitmap$Config;");
				return GetObject<NativeBitmap.Config>(JNIEnv.GetStaticObjectField(class_ref, nonTransparentBitmapFieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("TRANSPARENT_BITMAP")]
		public static NativeBitmap.Config TransparentBitmap
		{
			get
			{
				if (transparentBitmapFieldId == IntPtr.Zero)
					transparentBitmapFieldId = JNIEnv.GetStaticFieldID(class_ref, "TRANSPARENT_BITMAP", "Landroid/graphics/Bitmap$Config;");
				return GetObject<NativeBitmap.Config>(JNIEnv.GetStaticObjectField(class_ref, transparentBitmapFieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every member passes this reference either as the class for static calls or to look up
		/// method and field IDs, so all lookups target the same Java class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("org/mapsforge/map/android/graphics/AndroidGraphicFactory", ref java_class_handle); }
		}

		/// <summary>
		/// The binding runtime uses ThresholdClass and ThresholdType to tell which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(AndroidGraphicFactory); }
		}

		/// <summary>
		/// Used by the binding runtime when it wraps an existing Java object; transfer states
		/// whether this peer takes ownership of javaReference.
		/// </summary>
		internal AndroidGraphicFactory(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Static methods resolve their ID with GetStaticMethodID and call on class_ref, so they
		/// work without any instance.
		/// </summary>
		[Register("clearResourceFileCache", "()V", "")]
		public static void ClearResourceFileCache()
		{
			if (idClearResourceFileCache == IntPtr.Zero)
				idClearResourceFileCache = JNIEnv.GetStaticMethodID(class_ref, "clearResourceFileCache", "()V");
			JNIEnv.CallStaticVoidMethod(class_ref, idClearResourceFileCache);
		}

		[Register("clearResourceMemoryCache", "()V", "")]
		public static void ClearResourceMemoryCache()
		{
			if (idClearResourceMemoryCache == IntPtr.Zero)
				idClearResourceMemoryCache = JNIEnv.GetStaticMethodID(class_ref, "clearResourceMemoryCache", "()V");
			JNIEnv.CallStaticVoidMethod(class_ref, idClearResourceMemoryCache);
		}

		[Register("convertToAndroidBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "")]
		public static NativeBitmap ConvertToAndroidBitmap(NativeDrawable p0)
		{
			if (idConvertToAndroidBitmap == IntPtr.Zero)
				idConvertToAndroidBitmap = JNIEnv.GetStaticMethodID(class_ref, "convertToAndroidBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;");
			// The JValue array must list arguments in the order and with the types of the JNI
			// signature above; here it holds one Drawable reference.
			var args = new JValue[] { new JValue(p0) };
			return GetObject<NativeBitmap>(JNIEnv.CallStaticObjectMethod(class_ref, idConvertToAndroidBitmap, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The one-argument and two-argument forms of convertToBitmap share a Java name, so each
		/// caches its own ID; swapping the ID fields would call the wrong Java overload.
		/// </summary>
		[Register("convertToBitmap", "(Landroid/graphics/drawable/Drawable;)Lorg/mapsforge/core/graphics/Bitmap;", "")]
		public static IBitmap ConvertToBitmap(NativeDrawable p0)
		{
			if (idConvertToBitmap == IntPtr.Zero)
				idConvertToBitmap = JNIEnv.GetStaticMethodID(class_ref, "convertToBitmap", "(Landroid/graphics/drawable/Drawable;)Lorg/mapsforge/core/graphics/Bitmap;");
			var args = new JValue[] { new JValue(p0) };
			return GetObject<IBitmap>(JNIEnv.CallStaticObjectMethod(class_ref, idConvertToBitmap, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("convertToBitmap", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/Paint;)Lorg/mapsforge/core/graphics/Bitmap;", "")]
		public static IBitmap ConvertToBitmap(NativeDrawable p0, NativePaint p1)
		{
			if (idConvertToBitmapWithPaint == IntPtr.Zero)
				idConvertToBitmapWithPaint = JNIEnv.GetStaticMethodID(class_ref, "convertToBitmap", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/Paint;)Lorg/mapsforge/core/graphics/Bitmap;");
			var args = new JValue[] { new JValue(p0), new JValue(p1) };
			return GetObject<IBitmap>(JNIEnv.CallStaticObjectMethod(class_ref, idConvertToBitmapWithPaint, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Instance methods resolve their ID with GetMethodID and call on Handle; using a static
		/// lookup for them, or the reverse, makes the ID lookup fail.
		/// </summary>
		[Register("createBitmap", "(II)Lorg/mapsforge/core/graphics/Bitmap;", "")]
		public IBitmap CreateBitmap(int p0, int p1)
		{
			if (idCreateBitmap == IntPtr.Zero)
				idCreateBitmap = JNIEnv.GetMethodID(class_ref, "createBitmap", "(II)Lorg/mapsforge/core/graphics/Bitmap;");
			var args = new JValue[] { new JValue(p0), new JValue(p1) };
			return GetObject<IBitmap>(JNIEnv.CallObjectMethod(Handle, idCreateBitmap, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createBitmap", "(IIZ)Lorg/mapsforge/core/graphics/Bitmap;", "")]
		public IBitmap CreateBitmap(int p0, int p1, bool p2)
		{
			if (idCreateBitmapWithTransparency == IntPtr.Zero)
				idCreateBitmapWithTransparency = JNIEnv.GetMethodID(class_ref, "createBitmap", "(IIZ)Lorg/mapsforge/core/graphics/Bitmap;");
			var args = new JValue[] { new JValue(p0), new JValue(p1), new JValue(p2) };
			return GetObject<IBitmap>(JNIEnv.CallObjectMethod(Handle, idCreateBitmapWithTransparency, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createCanvas", "()Lorg/mapsforge/core/graphics/Canvas;", "")]
		public ICanvas CreateCanvas()
		{
			if (idCreateCanvas == IntPtr.Zero)
				idCreateCanvas = JNIEnv.GetMethodID(class_ref, "createCanvas", "()Lorg/mapsforge/core/graphics/Canvas;");
			return GetObject<ICanvas>(JNIEnv.CallObjectMethod(Handle, idCreateCanvas), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createColor", "(IIII)I", "")]
		public int CreateColor(int p0, int p1, int p2, int p3)
		{
			if (idCreateColorFromComponents == IntPtr.Zero)
				idCreateColorFromComponents = JNIEnv.GetMethodID(class_ref, "createColor", "(IIII)I");
			var args = new JValue[] { new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3) };
			// The Java method returns a primitive int, so CallIntMethod's result is returned
			// directly with no peer wrapping.
			return JNIEnv.CallIntMethod(Handle, idCreateColorFromComponents, args);
		}

		[Register("createColor", "(Lorg/mapsforge/core/graphics/Color;)I", "")]
		public int CreateColor(Org.Mapsforge.Core.Graphics.Color p0)
		{
			if (idCreateColor == IntPtr.Zero)
				idCreateColor = JNIEnv.GetMethodID(class_ref, "createColor", "(Lorg/mapsforge/core/graphics/Color;)I");
			var args = new JValue[] { new JValue(p0) };
			// The Color argument is passed as an object reference, matching the
			// Lorg/mapsforge/core/graphics/Color; part of the signature, and the int result is
			// returned as is.
			return JNIEnv.CallIntMethod(Handle, idCreateColor, args);
		}

		/// <summary>
		/// Static counterpart of CreateCanvas: takes an Android Canvas and returns the factory's
		/// Canvas type, with no factory instance needed.
		/// </summary>
		[Register("createGraphicContext", "(Landroid/graphics/Canvas;)Lorg/mapsforge/core/graphics/Canvas;", "")]
		public static ICanvas CreateGraphicContext(NativeCanvas p0)
		{
			if (idCreateGraphicContext == IntPtr.Zero)
				idCreateGraphicContext = JNIEnv.GetStaticMethodID(class_ref, "createGraphicContext", "(Landroid/graphics/Canvas;)Lorg/mapsforge/core/graphics/Canvas;");
			var args = new JValue[] { new JValue(p0) };
			return GetObject<ICanvas>(JNIEnv.CallStaticObjectMethod(class_ref, idCreateGraphicContext, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static void call that passes the Application object to Java; nothing is returned to C#.
		/// </summary>
		[Register("createInstance", "(Landroid/app/Application;)V", "")]
		public static void CreateInstance(NativeApplication p0)
		{
			if (idCreateInstance == IntPtr.Zero)
				idCreateInstance = JNIEnv.GetStaticMethodID(class_ref, "createInstance", "(Landroid/app/Application;)V");
			var args = new JValue[] { new JValue(p0) };
			JNIEnv.CallStaticVoidMethod(class_ref, idCreateInstance, args);
		}

		[Register("createMatrix", "()Lorg/mapsforge/core/graphics/Matrix;", "")]
		public IMatrix CreateMatrix()
		{
			if (idCreateMatrix == IntPtr.Zero)
				idCreateMatrix = JNIEnv.GetMethodID(class_ref, "createMatrix", "()Lorg/mapsforge/core/graphics/Matrix;");
			// Zero-argument calls use the CallObjectMethod overload without an argument array.
			return GetObject<IMatrix>(JNIEnv.CallObjectMethod(Handle, idCreateMatrix), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createPaint", "()Lorg/mapsforge/core/graphics/Paint;", "")]
		public IPaint CreatePaint()
		{
			if (idCreatePaint == IntPtr.Zero)
				idCreatePaint = JNIEnv.GetMethodID(class_ref, "createPaint", "()Lorg/mapsforge/core/graphics/Paint;");
			return GetObject<IPaint>(JNIEnv.CallObjectMethod(Handle, idCreatePaint), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createPaint", "(Lorg/mapsforge/core/graphics/Paint;)Lorg/mapsforge/core/graphics/Paint;", "")]
		public IPaint CreatePaint(IPaint p0)
		{
			if (idCreatePaintCopy == IntPtr.Zero)
				idCreatePaintCopy = JNIEnv.GetMethodID(class_ref, "createPaint", "(Lorg/mapsforge/core/graphics/Paint;)Lorg/mapsforge/core/graphics/Paint;");
			var args = new JValue[] { new JValue(p0) };
			// Passes the existing IPaint peer's Java reference as the single argument of the copy
			// overload and wraps the returned Paint as a new peer.
			return GetObject<IPaint>(JNIEnv.CallObjectMethod(Handle, idCreatePaintCopy, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createPath", "()Lorg/mapsforge/core/graphics/Path;", "")]
		public IPath CreatePath()
		{
			if (idCreatePath == IntPtr.Zero)
				idCreatePath = JNIEnv.GetMethodID(class_ref, "createPath", "()Lorg/mapsforge/core/graphics/Path;");
			return GetObject<IPath>(JNIEnv.CallObjectMethod(Handle, idCreatePath), JniHandleOwnership.TransferLocalRef);
		}

		[Register("createPointTextContainer", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)Lorg/mapsforge/core/mapelements/PointTextContainer;", "")]
		public PointTextContainer CreatePointTextContainer(Point p0, Display p1, int p2, string p3, IPaint p4, IPaint p5, SymbolContainer p6, Position p7, int p8)
		{
			// This lookup string must match the Java method's nine parameters exactly, in the
			// order the JValue array below uses.
			if (idCreatePointTextContainer == IntPtr.Zero)
				idCreatePointTextContainer = JNIEnv.GetMethodID(class_ref, "createPointTextContainer", "(Lorg/mapsforge/core/model/Point;Lorg/mapsforge/core/graphics/Display;ILjava/lang/String;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/graphics/Paint;Lorg/mapsforge/core/mapelements/SymbolContainer;Lorg/mapsforge/core/graphics/Position;I)Lorg/mapsforge/core/mapelements/PointTextContainer;");
			// The managed string is copied into a new Java string local reference, which the
			// finally block releases after the call.
			IntPtr nativeText = JNIEnv.NewString(p3);
			try
			{
				var args = new JValue[]
				{
					new JValue(p0), new JValue(p1), new JValue(p2), new JValue(nativeText),
					new JValue(p4), new JValue(p5), new JValue(p6), new JValue(p7), new JValue(p8)
				};
				// GetObject wraps the result before the finally block runs, so deleting nativeText
				// afterwards does not affect the returned container.
				return GetObject<PointTextContainer>(JNIEnv.CallObjectMethod(Handle, idCreatePointTextContainer, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeText);
			}
		}

		[Register("createResourceBitmap", "(Ljava/io/InputStream;I)Lorg/mapsforge/core/graphics/ResourceBitmap;", "")]
		public IResourceBitmap CreateResourceBitmap(Stream p0, int p1)
		{
			if (idCreateResourceBitmap == IntPtr.Zero)
				idCreateResourceBitmap = JNIEnv.GetMethodID(class_ref, "createResourceBitmap", "(Ljava/io/InputStream;I)Lorg/mapsforge/core/graphics/ResourceBitmap;");
			// The managed Stream is adapted into a Java InputStream local reference so the Java
			// method can read it; the local reference is released in finally once the call
			// returns.
			IntPtr nativeStream = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				var args = new JValue[] { new JValue(nativeStream), new JValue(p1) };
				return GetObject<IResourceBitmap>(JNIEnv.CallObjectMethod(Handle, idCreateResourceBitmap, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeStream);
			}
		}

		/// <summary>
		/// Stream-free overload of createTileBitmap, taking an int and a bool in the (IZ) order of
		/// its signature.
		/// </summary>
		[Register("createTileBitmap", "(IZ)Lorg/mapsforge/core/graphics/TileBitmap;", "")]
		public ITileBitmap CreateTileBitmap(int p0, bool p1)
		{
			if (idCreateTileBitmap == IntPtr.Zero)
				idCreateTileBitmap = JNIEnv.GetMethodID(class_ref, "createTileBitmap", "(IZ)Lorg/mapsforge/core/graphics/TileBitmap;");
			var args = new JValue[] { new JValue(p0), new JValue(p1) };
			return GetObject<ITileBitmap>(JNIEnv.CallObjectMethod(Handle, idCreateTileBitmap, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same stream adapting and release pattern as CreateResourceBitmap, with the stream first,
		/// then the int and bool, matching (Ljava/io/InputStream;IZ).
		/// </summary>
		[Register("createTileBitmap", "(Ljava/io/InputStream;IZ)Lorg/mapsforge/core/graphics/TileBitmap;", "")]
		public ITileBitmap CreateTileBitmap(Stream p0, int p1, bool p2)
		{
			if (idCreateTileBitmapFromStream == IntPtr.Zero)
				idCreateTileBitmapFromStream = JNIEnv.GetMethodID(class_ref, "createTileBitmap", "(Ljava/io/InputStream;IZ)Lorg/mapsforge/core/graphics/TileBitmap;");
			IntPtr nativeStream = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				var args = new JValue[] { new JValue(nativeStream), new JValue(p1), new JValue(p2) };
				return GetObject<ITileBitmap>(JNIEnv.CallObjectMethod(Handle, idCreateTileBitmapFromStream, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeStream);
			}
		}

		[Register("deleteFile", "(Ljava/lang/String;)Z", "")]
		public bool DeleteFile(string p0)
		{
			if (idDeleteFile == IntPtr.Zero)
				idDeleteFile = JNIEnv.GetMethodID(class_ref, "deleteFile", "(Ljava/lang/String;)Z");
			// The Java string made from the name is released in finally even when
			// CallBooleanMethod throws.
			IntPtr nativeName = JNIEnv.NewString(p0);
			try
			{
				var args = new JValue[] { new JValue(nativeName) };
				// The Java boolean result is returned directly as a C# bool.
				return JNIEnv.CallBooleanMethod(Handle, idDeleteFile, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		[Register("fileList", "()[Ljava/lang/String;", "")]
		public string[] FileList()
		{
			if (idFileList == IntPtr.Zero)
				idFileList = JNIEnv.GetMethodID(class_ref, "fileList", "()[Ljava/lang/String;");
			// GetArray copies the Java String[] into a managed string array; TransferLocalRef
			// releases the array's local reference after the copy.
			return (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, idFileList), JniHandleOwnership.TransferLocalRef, typeof(string));
		}

		/// <summary>
		/// Static lookup that unwraps a factory Bitmap peer into the Android Bitmap the Java method
		/// returns.
		/// </summary>
		[Register("getBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static NativeBitmap GetBitmap(IBitmap p0)
		{
			if (idGetBitmap == IntPtr.Zero)
				idGetBitmap = JNIEnv.GetStaticMethodID(class_ref, "getBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;)Landroid/graphics/Bitmap;");
			var args = new JValue[] { new JValue(p0) };
			return GetObject<NativeBitmap>(JNIEnv.CallStaticObjectMethod(class_ref, idGetBitmap, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes an Android Bitmap.Config, for example NonTransparentBitmap or TransparentBitmap
		/// above, and returns the Java method's int result unchanged.
		/// </summary>
		[Register("getBytesPerPixel", "(Landroid/graphics/Bitmap$Config;)I", "")]
		public static int GetBytesPerPixel(NativeBitmap.Config p0)
		{
			if (idGetBytesPerPixel == IntPtr.Zero)
				idGetBytesPerPixel = JNIEnv.GetStaticMethodID(class_ref, "getBytesPerPixel", "(Landroid/graphics/Bitmap$Config;)I");
			var args = new JValue[] { new JValue(p0) };
			return JNIEnv.CallStaticIntMethod(class_ref, idGetBytesPerPixel, args);
		}

		/// <summary>
		/// Static lookup that unwraps the factory's Canvas into an Android Canvas, the reverse
		/// direction of CreateGraphicContext.
		/// </summary>
		[Register("getCanvas", "(Lorg/mapsforge/core/graphics/Canvas;)Landroid/graphics/Canvas;", "")]
		public static NativeCanvas GetCanvas(ICanvas p0)
		{
			if (idGetCanvas == IntPtr.Zero)
				idGetCanvas = JNIEnv.GetStaticMethodID(class_ref, "getCanvas", "(Lorg/mapsforge/core/graphics/Canvas;)Landroid/graphics/Canvas;");
			var args = new JValue[] { new JValue(p0) };
			return GetObject<NativeCanvas>(JNIEnv.CallStaticObjectMethod(class_ref, idGetCanvas, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static lookup that unwraps an IPaint peer into the Android Paint the Java method
		/// returns.
		/// </summary>
		[Register("getPaint", "(Lorg/mapsforge/core/graphics/Paint;)Landroid/graphics/Paint;", "")]
		public static NativePaint GetPaint(IPaint p0)
		{
			if (idGetPaint == IntPtr.Zero)
				idGetPaint = JNIEnv.GetStaticMethodID(class_ref, "getPaint", "(Lorg/mapsforge/core/graphics/Paint;)Landroid/graphics/Paint;");
			var args = new JValue[] { new JValue(p0) };
			return GetObject<NativePaint>(JNIEnv.CallStaticObjectMethod(class_ref, idGetPaint, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("openFileInput", "(Ljava/lang/String;)Ljava/io/FileInputStream;", "")]
		public Stream OpenFileInput(string p0)
		{
			if (idOpenFileInput == IntPtr.Zero)
				idOpenFileInput = JNIEnv.GetMethodID(class_ref, "openFileInput", "(Ljava/lang/String;)Ljava/io/FileInputStream;");
			IntPtr nativeName = JNIEnv.NewString(p0);
			try
			{
				var args = new JValue[] { new JValue(nativeName) };
				// The returned Java FileInputStream is wrapped by InputStreamInvoker as a managed
				// Stream, so callers read it through System.IO.
				return InputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, idOpenFileInput, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		[Register("openFileOutput", "(Ljava/lang/String;I)Ljava/io/FileOutputStream;", "")]
		public Stream OpenFileOutput(string p0, int p1)
		{
			if (idOpenFileOutput == IntPtr.Zero)
				idOpenFileOutput = JNIEnv.GetMethodID(class_ref, "openFileOutput", "(Ljava/lang/String;I)Ljava/io/FileOutputStream;");
			IntPtr nativeName = JNIEnv.NewString(p0);
			try
			{
				var args = new JValue[] { new JValue(nativeName), new JValue(p1) };
				// OutputStreamInvoker wraps the returned Java FileOutputStream as a writable
				// managed Stream; p1 is passed through as a plain int.
				return OutputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, idOpenFileOutput, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		[Register("platformSpecificSources", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;", "")]
		public Stream PlatformSpecificSources(string p0, string p1)
		{
			if (idPlatformSpecificSources == IntPtr.Zero)
				idPlatformSpecificSources = JNIEnv.GetMethodID(class_ref, "platformSpecificSources", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;");
			// Two Java strings are created, one per argument, in the same order as the signature's
			// two String parameters.
			IntPtr nativeRelativePath = JNIEnv.NewString(p0);
			IntPtr nativeSource = JNIEnv.NewString(p1);
			try
			{
				var args = new JValue[] { new JValue(nativeRelativePath), new JValue(nativeSource) };
				// The returned Java InputStream is wrapped the same way as in OpenFileInput.
				return InputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, idPlatformSpecificSources, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Both string references are released here.
				JNIEnv.DeleteLocalRef(nativeRelativePath);
				JNIEnv.DeleteLocalRef(nativeSource);
			}
		}

		[Register("renderSvg", "(Ljava/io/InputStream;FIIII)Lorg/mapsforge/core/graphics/ResourceBitmap;", "")]
		public IResourceBitmap RenderSvg(Stream p0, float p1, int p2, int p3, int p4, int p5)
		{
			if (idRenderSvg == IntPtr.Zero)
				idRenderSvg = JNIEnv.GetMethodID(class_ref, "renderSvg", "(Ljava/io/InputStream;FIIII)Lorg/mapsforge/core/graphics/ResourceBitmap;");
			// As in the other stream methods, the managed stream is adapted to a Java InputStream
			// and its local reference is released in finally.
			IntPtr nativeStream = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				var args = new JValue[]
				{
					new JValue(nativeStream), new JValue(p1), new JValue(p2),
					new JValue(p3), new JValue(p4), new JValue(p5)
				};
				// The result is wrapped as an IResourceBitmap peer before the stream's local
				// reference is deleted.
				return GetObject<IResourceBitmap>(JNIEnv.CallObjectMethod(Handle, idRenderSvg, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeStream);
			}
		}
	}
}
