/*
 * Exposes the static methods of the Java class org/mapsforge/core/util/MercatorProjection to C#
 * through JNI, plus three constants copied into C#. Every wrapper follows the same path: on its
 * first call it resolves a JNI static method ID against the class handle and caches it in its own
 * static field. It then packs its arguments into a stack-allocated JValue array in descriptor
 * order, calls the matching CallStatic*Method, and returns either the primitive result or a C#
 * wrapper around the returned Java object. The class handle is cached in java_class_handle by the
 * class_ref property, which each wrapper reads. All computation happens on the Java side, and no
 * C# member here calculates a result itself.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Util {
	
	/// <summary>
	/// Binds this C# type to the Java class by its JNI name. DoNotGenerateAcw=true means no Java
	/// callable wrapper is generated for it, so the C# type only wraps the existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("org/mapsforge/core/util/MercatorProjection", DoNotGenerateAcw=true)]
	public sealed class MercatorProjection : global::Java.Lang.Object {
		/// <summary>
		/// <para>The circumference of the earth at the equator in meters.</para>
		/// </summary>
		[global::Android.Runtime.Register ("EARTH_CIRCUMFERENCE")]
		public const double EarthCircumference = (double) 4.0075016686E7;
		/// <summary>
		/// <para>The maximum latitude in degrees that can be displayed on the map by the Mercator projection.</para>
		/// </summary>
		[global::Android.Runtime.Register ("LATITUDE_MAX")]
		public const double LatitudeMax = (double) 85.05112877980659;
		/// <summary>
		/// <para>The minimum latitude in degrees that can be displayed on the map by the Mercator projection.</para>
		/// </summary>
		[global::Android.Runtime.Register ("LATITUDE_MIN")]
		public const double LatitudeMin = (double) -85.05112877980659;

		/// <summary>
		/// Cached JNI class reference. It starts as IntPtr.Zero and is filled by JNIEnv.FindClass
		/// through class_ref on the first wrapper call, then reused by every later call.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The descriptor (DJ)D means a Java double and a Java long in, a double out. The C#
		/// parameter types must stay double and long, because the JValue constructor picked by each
		/// argument's C# type decides which union field is written, and JNI reads the field the
		/// descriptor names.
		/// </summary>
		[global::Android.Runtime.Register ("calculateGroundResolution", "(DJ)D", "")]
		public static unsafe double CalculateGroundResolution (double p0, long p1)
		{
			// Lazy lookup: the ID is resolved once and then reused. The check and the store are
			// not locked, so two threads making the first call together may both run the lookup
			// and both store a result. The same pattern opens every wrapper below.
			if (id_calculateGroundResolution_DJ == IntPtr.Zero)
				id_calculateGroundResolution_DJ = JNIEnv.GetStaticMethodID (class_ref, "calculateGroundResolution", "(DJ)D");
			// Two slots, one per descriptor parameter. JNI reads this array by the signature, not
			// by its length, so slot count and order must match (DJ) exactly. stackalloc is enough
			// because the Java call returns before this method does.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallStaticDoubleMethod is chosen to match the trailing D (double) in the descriptor.
			// A call variant whose return type differs from the descriptor's would not match the
			// Java method.
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_calculateGroundResolution_DJ, __args);
			return __ret;
		}

		/// <summary>
		/// The descriptor (DDI)D means two doubles and then a 32-bit Java int in, a double out.
		/// </summary>
		[global::Android.Runtime.Register ("calculateGroundResolutionWithScaleFactor", "(DDI)D", "")]
		public static unsafe double CalculateGroundResolutionWithScaleFactor (double p0, double p1, int p2)
		{
			if (id_calculateGroundResolutionWithScaleFactor_DDI == IntPtr.Zero)
				id_calculateGroundResolutionWithScaleFactor_DDI = JNIEnv.GetStaticMethodID (class_ref, "calculateGroundResolutionWithScaleFactor", "(DDI)D");
			// Three slots, filled in the same order as the descriptor's D, D, I.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_calculateGroundResolutionWithScaleFactor_DDI, __args);
			return __ret;
		}

		/// <summary>
		/// Here the descriptor's return type is the Java LatLong class, so the result is an object
		/// reference to be wrapped rather than a primitive to be read.
		/// </summary>
		[global::Android.Runtime.Register ("fromPixels", "(DDJ)Lorg/mapsforge/core/model/LatLong;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.LatLong FromPixels (double p0, double p1, long p2)
		{
			if (id_fromPixels_DDJ == IntPtr.Zero)
				id_fromPixels_DDJ = JNIEnv.GetStaticMethodID (class_ref, "fromPixels", "(DDJ)Lorg/mapsforge/core/model/LatLong;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallStaticObjectMethod yields a JNI local reference. TransferLocalRef hands that
			// reference to GetObject, which returns a LatLong wrapper for the Java object and
			// takes over releasing the local reference, so this method does not release it.
			global::Org.Mapsforge.Core.Model.LatLong __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromPixels_DDJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The descriptor (DDDI) means three doubles and then an int, so four JValue slots are
		/// needed in exactly that order.
		/// </summary>
		[global::Android.Runtime.Register ("fromPixelsWithScaleFactor", "(DDDI)Lorg/mapsforge/core/model/LatLong;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.LatLong FromPixelsWithScaleFactor (double p0, double p1, double p2, int p3)
		{
			if (id_fromPixelsWithScaleFactor_DDDI == IntPtr.Zero)
				id_fromPixelsWithScaleFactor_DDDI = JNIEnv.GetStaticMethodID (class_ref, "fromPixelsWithScaleFactor", "(DDDI)Lorg/mapsforge/core/model/LatLong;");
			// Four slots. Leaving one out would make JNI read past the filled entries.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::Org.Mapsforge.Core.Model.LatLong __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.LatLong> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromPixelsWithScaleFactor_DDDI, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Java byte (B) maps to C# sbyte because Java bytes are signed, so only -128 to 127 can be
		/// passed. The result is a Java long (J) read with CallStaticLongMethod.
		/// </summary>
		[global::Android.Runtime.Register ("getMapSize", "(BI)J", "")]
		public static unsafe long GetMapSize (sbyte p0, int p1)
		{
			if (id_getMapSize_BI == IntPtr.Zero)
				id_getMapSize_BI = JNIEnv.GetStaticMethodID (class_ref, "getMapSize", "(BI)J");
			JValue* __args = stackalloc JValue [2];
			// new JValue(sbyte) fills the byte field that the B slot in the descriptor reads.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getMapSize_BI, __args);
			return __ret;
		}

		/// <summary>
		/// Same long result as GetMapSize, but its first parameter is a double instead of a byte.
		/// Since it is a different Java method, it caches its own ID in
		/// id_getMapSizeWithScaleFactor_DI.
		/// </summary>
		[global::Android.Runtime.Register ("getMapSizeWithScaleFactor", "(DI)J", "")]
		public static unsafe long GetMapSizeWithScaleFactor (double p0, int p1)
		{
			if (id_getMapSizeWithScaleFactor_DI == IntPtr.Zero)
				id_getMapSizeWithScaleFactor_DI = JNIEnv.GetStaticMethodID (class_ref, "getMapSizeWithScaleFactor", "(DI)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getMapSizeWithScaleFactor_DI, __args);
			return __ret;
		}

		/// <summary>
		/// Takes a LatLong wrapper. The JValue built from it carries the wrapper's Java handle, so
		/// the Java method receives the same Java object the wrapper refers to.
		/// </summary>
		[global::Android.Runtime.Register ("getPixel", "(Lorg/mapsforge/core/model/LatLong;J)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetPixel (global::Org.Mapsforge.Core.Model.LatLong p0, long p1)
		{
			if (id_getPixel_Lorg_mapsforge_core_model_LatLong_J == IntPtr.Zero)
				id_getPixel_Lorg_mapsforge_core_model_LatLong_J = JNIEnv.GetStaticMethodID (class_ref, "getPixel", "(Lorg/mapsforge/core/model/LatLong;J)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned Point is wrapped the same way as the LatLong in FromPixels, with
			// ownership of the local reference passed to GetObject.
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixel_Lorg_mapsforge_core_model_LatLong_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same parameter and return descriptor as GetPixel, but a different Java method name, so
		/// it needs its own ID field.
		/// </summary>
		[global::Android.Runtime.Register ("getPixelAbsolute", "(Lorg/mapsforge/core/model/LatLong;J)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetPixelAbsolute (global::Org.Mapsforge.Core.Model.LatLong p0, long p1)
		{
			if (id_getPixelAbsolute_Lorg_mapsforge_core_model_LatLong_J == IntPtr.Zero)
				id_getPixelAbsolute_Lorg_mapsforge_core_model_LatLong_J = JNIEnv.GetStaticMethodID (class_ref, "getPixelAbsolute", "(Lorg/mapsforge/core/model/LatLong;J)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelAbsolute_Lorg_mapsforge_core_model_LatLong_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// One of two Java overloads named getPixelRelative. Each C# overload carries its full
		/// descriptor and its own cached ID, because a JNI method ID belongs to one exact
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("getPixelRelative", "(Lorg/mapsforge/core/model/LatLong;JDD)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetPixelRelative (global::Org.Mapsforge.Core.Model.LatLong p0, long p1, double p2, double p3)
		{
			if (id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JDD == IntPtr.Zero)
				id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JDD = JNIEnv.GetStaticMethodID (class_ref, "getPixelRelative", "(Lorg/mapsforge/core/model/LatLong;JDD)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Object result, wrapped as in GetPixel.
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JDD, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Differs from the overload above only in its last parameter: a Point object instead of
		/// two doubles. C# picks it by argument types. It looks up its own ID because the (JDD) ID
		/// would call the other Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getPixelRelative", "(Lorg/mapsforge/core/model/LatLong;JLorg/mapsforge/core/model/Point;)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetPixelRelative (global::Org.Mapsforge.Core.Model.LatLong p0, long p1, global::Org.Mapsforge.Core.Model.Point p2)
		{
			if (id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JLorg_mapsforge_core_model_Point_ == IntPtr.Zero)
				id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JLorg_mapsforge_core_model_Point_ = JNIEnv.GetStaticMethodID (class_ref, "getPixelRelative", "(Lorg/mapsforge/core/model/LatLong;JLorg/mapsforge/core/model/Point;)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A Point argument goes in as an object reference, so three slots suffice where the
			// other overload needed four.
			__args [2] = new JValue (p2);
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JLorg_mapsforge_core_model_Point_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Both parameters are object references (LatLong and Tile), so the argument array holds
		/// two Java handles and no primitive widths are involved.
		/// </summary>
		[global::Android.Runtime.Register ("getPixelRelativeToTile", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetPixelRelativeToTile (global::Org.Mapsforge.Core.Model.LatLong p0, global::Org.Mapsforge.Core.Model.Tile p1)
		{
			if (id_getPixelRelativeToTile_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Tile_ == IntPtr.Zero)
				id_getPixelRelativeToTile_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Tile_ = JNIEnv.GetStaticMethodID (class_ref, "getPixelRelativeToTile", "(Lorg/mapsforge/core/model/LatLong;Lorg/mapsforge/core/model/Tile;)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelRelativeToTile_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Tile_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The descriptor means a LatLong object, a double and an int, returning a Point object.
		/// </summary>
		[global::Android.Runtime.Register ("getPixelWithScaleFactor", "(Lorg/mapsforge/core/model/LatLong;DI)Lorg/mapsforge/core/model/Point;", "")]
		public static unsafe global::Org.Mapsforge.Core.Model.Point GetPixelWithScaleFactor (global::Org.Mapsforge.Core.Model.LatLong p0, double p1, int p2)
		{
			if (id_getPixelWithScaleFactor_Lorg_mapsforge_core_model_LatLong_DI == IntPtr.Zero)
				id_getPixelWithScaleFactor_Lorg_mapsforge_core_model_LatLong_DI = JNIEnv.GetStaticMethodID (class_ref, "getPixelWithScaleFactor", "(Lorg/mapsforge/core/model/LatLong;DI)Lorg/mapsforge/core/model/Point;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Org.Mapsforge.Core.Model.Point __ret = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Model.Point> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPixelWithScaleFactor_Lorg_mapsforge_core_model_LatLong_DI, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// LatitudeToPixelY has two overloads, (DBI)D here and (DJ)D next, each with its own ID
		/// field. For example, LatitudeToPixelY(lat, 3, 256) has three arguments and can only reach
		/// this one, while LatitudeToPixelY(lat, 1024L) reaches the (DJ) version.
		/// </summary>
		[global::Android.Runtime.Register ("latitudeToPixelY", "(DBI)D", "")]
		public static unsafe double LatitudeToPixelY (double p0, sbyte p1, int p2)
		{
			if (id_latitudeToPixelY_DBI == IntPtr.Zero)
				id_latitudeToPixelY_DBI = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelY", "(DBI)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// A constant int argument such as 3 converts implicitly to sbyte here. A non-constant
			// int variable does not, so a caller holding one must cast it.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelY_DBI, __args);
			return __ret;
		}

		/// <summary>
		/// Two-argument overload: a double and a long go to the Java (DJ)D method.
		/// </summary>
		[global::Android.Runtime.Register ("latitudeToPixelY", "(DJ)D", "")]
		public static unsafe double LatitudeToPixelY (double p0, long p1)
		{
			if (id_latitudeToPixelY_DJ == IntPtr.Zero)
				id_latitudeToPixelY_DJ = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelY", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelY_DJ, __args);
			return __ret;
		}

		/// <summary>
		/// The descriptor (DDI)D matches that of LongitudeToPixelXWithScaleFactor and the other
		/// *WithScaleFactor pixel methods, but the Java method name, and so the ID, differs.
		/// </summary>
		[global::Android.Runtime.Register ("latitudeToPixelYWithScaleFactor", "(DDI)D", "")]
		public static unsafe double LatitudeToPixelYWithScaleFactor (double p0, double p1, int p2)
		{
			if (id_latitudeToPixelYWithScaleFactor_DDI == IntPtr.Zero)
				id_latitudeToPixelYWithScaleFactor_DDI = JNIEnv.GetStaticMethodID (class_ref, "latitudeToPixelYWithScaleFactor", "(DDI)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeToPixelYWithScaleFactor_DDI, __args);
			return __ret;
		}

		[global::Android.Runtime.Register ("latitudeToTileY", "(DB)I", "")]
		public static unsafe int LatitudeToTileY (double p0, sbyte p1)
		{
			if (id_latitudeToTileY_DB == IntPtr.Zero)
				id_latitudeToTileY_DB = JNIEnv.GetStaticMethodID (class_ref, "latitudeToTileY", "(DB)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_latitudeToTileY_DB, __args);
			return __ret;
		}

		/// <summary>
		/// The double second argument makes this a separate Java method from the (DB) overload
		/// above. See that overload for which one C# chooses.
		/// </summary>
		[global::Android.Runtime.Register ("latitudeToTileY", "(DD)I", "")]
		public static unsafe int LatitudeToTileY (double p0, double p1)
		{
			if (id_latitudeToTileY_DD == IntPtr.Zero)
				id_latitudeToTileY_DD = JNIEnv.GetStaticMethodID (class_ref, "latitudeToTileY", "(DD)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_latitudeToTileY_DD, __args);
			return __ret;
		}

		/// <summary>
		/// Same overload shape as LatitudeToPixelY: (DBI)D here and (DJ)D next, and the
		/// three-argument form always lands here.
		/// </summary>
		[global::Android.Runtime.Register ("longitudeToPixelX", "(DBI)D", "")]
		public static unsafe double LongitudeToPixelX (double p0, sbyte p1, int p2)
		{
			if (id_longitudeToPixelX_DBI == IntPtr.Zero)
				id_longitudeToPixelX_DBI = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelX", "(DBI)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelX_DBI, __args);
			return __ret;
		}

		/// <summary>
		/// Two-argument form, selected when the second argument is a long.
		/// </summary>
		[global::Android.Runtime.Register ("longitudeToPixelX", "(DJ)D", "")]
		public static unsafe double LongitudeToPixelX (double p0, long p1)
		{
			if (id_longitudeToPixelX_DJ == IntPtr.Zero)
				id_longitudeToPixelX_DJ = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelX", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelX_DJ, __args);
			return __ret;
		}

		/// <summary>
		/// Like the other *WithScaleFactor methods, it takes two doubles and an int, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("longitudeToPixelXWithScaleFactor", "(DDI)D", "")]
		public static unsafe double LongitudeToPixelXWithScaleFactor (double p0, double p1, int p2)
		{
			if (id_longitudeToPixelXWithScaleFactor_DDI == IntPtr.Zero)
				id_longitudeToPixelXWithScaleFactor_DDI = JNIEnv.GetStaticMethodID (class_ref, "longitudeToPixelXWithScaleFactor", "(DDI)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeToPixelXWithScaleFactor_DDI, __args);
			return __ret;
		}

		/// <summary>
		/// Overload choice works as for LatitudeToTileY: a constant in sbyte range selects this
		/// (DB) version, and a double or an int variable selects (DD).
		/// </summary>
		[global::Android.Runtime.Register ("longitudeToTileX", "(DB)I", "")]
		public static unsafe int LongitudeToTileX (double p0, sbyte p1)
		{
			if (id_longitudeToTileX_DB == IntPtr.Zero)
				id_longitudeToTileX_DB = JNIEnv.GetStaticMethodID (class_ref, "longitudeToTileX", "(DB)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_longitudeToTileX_DB, __args);
			return __ret;
		}

		/// <summary>
		/// The double-second-argument counterpart of the (DB) overload above.
		/// </summary>
		[global::Android.Runtime.Register ("longitudeToTileX", "(DD)I", "")]
		public static unsafe int LongitudeToTileX (double p0, double p1)
		{
			if (id_longitudeToTileX_DD == IntPtr.Zero)
				id_longitudeToTileX_DD = JNIEnv.GetStaticMethodID (class_ref, "longitudeToTileX", "(DD)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_longitudeToTileX_DD, __args);
			return __ret;
		}

		/// <summary>
		/// The first parameter is a Java float (F). C# has no implicit conversion from double to
		/// float, so a caller holding a double must cast it and loses any precision beyond float.
		/// </summary>
		[global::Android.Runtime.Register ("metersToPixels", "(FDJ)D", "")]
		public static unsafe double MetersToPixels (float p0, double p1, long p2)
		{
			if (id_metersToPixels_FDJ == IntPtr.Zero)
				id_metersToPixels_FDJ = JNIEnv.GetStaticMethodID (class_ref, "metersToPixels", "(FDJ)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// new JValue(long) fills the 64-bit field that the J slot reads.
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_metersToPixels_FDJ, __args);
			return __ret;
		}

		/// <summary>
		/// The descriptor (FDDI)D means a float, two doubles and an int, so four slots are filled
		/// in that order.
		/// </summary>
		[global::Android.Runtime.Register ("metersToPixelsWithScaleFactor", "(FDDI)D", "")]
		public static unsafe double MetersToPixelsWithScaleFactor (float p0, double p1, double p2, int p3)
		{
			if (id_metersToPixelsWithScaleFactor_FDDI == IntPtr.Zero)
				id_metersToPixelsWithScaleFactor_FDDI = JNIEnv.GetStaticMethodID (class_ref, "metersToPixelsWithScaleFactor", "(FDDI)D");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_metersToPixelsWithScaleFactor_FDDI, __args);
			return __ret;
		}

		/// <summary>
		/// The descriptor (DJ)D matches that of CalculateGroundResolution, but the name and cached
		/// ID differ.
		/// </summary>
		[global::Android.Runtime.Register ("pixelXToLongitude", "(DJ)D", "")]
		public static unsafe double PixelXToLongitude (double p0, long p1)
		{
			if (id_pixelXToLongitude_DJ == IntPtr.Zero)
				id_pixelXToLongitude_DJ = JNIEnv.GetStaticMethodID (class_ref, "pixelXToLongitude", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelXToLongitude_DJ, __args);
			return __ret;
		}

		/// <summary>
		/// Two doubles and an int in, a double out.
		/// </summary>
		[global::Android.Runtime.Register ("pixelXToLongitudeWithScaleFactor", "(DDI)D", "")]
		public static unsafe double PixelXToLongitudeWithScaleFactor (double p0, double p1, int p2)
		{
			if (id_pixelXToLongitudeWithScaleFactor_DDI == IntPtr.Zero)
				id_pixelXToLongitudeWithScaleFactor_DDI = JNIEnv.GetStaticMethodID (class_ref, "pixelXToLongitudeWithScaleFactor", "(DDI)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelXToLongitudeWithScaleFactor_DDI, __args);
			return __ret;
		}

		/// <summary>
		/// The PixelXToTileX overloads differ only in the middle parameter: B (sbyte) here and D
		/// (double) in the next one. A constant such as 12 in that position selects this version,
		/// and an int variable selects the double one.
		/// </summary>
		[global::Android.Runtime.Register ("pixelXToTileX", "(DBI)I", "")]
		public static unsafe int PixelXToTileX (double p0, sbyte p1, int p2)
		{
			if (id_pixelXToTileX_DBI == IntPtr.Zero)
				id_pixelXToTileX_DBI = JNIEnv.GetStaticMethodID (class_ref, "pixelXToTileX", "(DBI)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelXToTileX_DBI, __args);
			return __ret;
		}

		/// <summary>
		/// The double-middle-argument overload. It has its own ID because the descriptor differs
		/// from (DBI)I.
		/// </summary>
		[global::Android.Runtime.Register ("pixelXToTileX", "(DDI)I", "")]
		public static unsafe int PixelXToTileX (double p0, double p1, int p2)
		{
			if (id_pixelXToTileX_DDI == IntPtr.Zero)
				id_pixelXToTileX_DDI = JNIEnv.GetStaticMethodID (class_ref, "pixelXToTileX", "(DDI)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelXToTileX_DDI, __args);
			return __ret;
		}

		/// <summary>
		/// A double and a long in, a double out.
		/// </summary>
		[global::Android.Runtime.Register ("pixelYToLatitude", "(DJ)D", "")]
		public static unsafe double PixelYToLatitude (double p0, long p1)
		{
			if (id_pixelYToLatitude_DJ == IntPtr.Zero)
				id_pixelYToLatitude_DJ = JNIEnv.GetStaticMethodID (class_ref, "pixelYToLatitude", "(DJ)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelYToLatitude_DJ, __args);
			return __ret;
		}

		/// <summary>
		/// Two doubles and an int in, a double out.
		/// </summary>
		[global::Android.Runtime.Register ("pixelYToLatitudeWithScaleFactor", "(DDI)D", "")]
		public static unsafe double PixelYToLatitudeWithScaleFactor (double p0, double p1, int p2)
		{
			if (id_pixelYToLatitudeWithScaleFactor_DDI == IntPtr.Zero)
				id_pixelYToLatitudeWithScaleFactor_DDI = JNIEnv.GetStaticMethodID (class_ref, "pixelYToLatitudeWithScaleFactor", "(DDI)D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_pixelYToLatitudeWithScaleFactor_DDI, __args);
			return __ret;
		}

		/// <summary>
		/// Same overload choice as PixelXToTileX: a middle constant in sbyte range selects this
		/// version.
		/// </summary>
		[global::Android.Runtime.Register ("pixelYToTileY", "(DBI)I", "")]
		public static unsafe int PixelYToTileY (double p0, sbyte p1, int p2)
		{
			if (id_pixelYToTileY_DBI == IntPtr.Zero)
				id_pixelYToTileY_DBI = JNIEnv.GetStaticMethodID (class_ref, "pixelYToTileY", "(DBI)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelYToTileY_DBI, __args);
			return __ret;
		}

		/// <summary>
		/// The double-middle-argument overload of PixelYToTileY.
		/// </summary>
		[global::Android.Runtime.Register ("pixelYToTileY", "(DDI)I", "")]
		public static unsafe int PixelYToTileY (double p0, double p1, int p2)
		{
			if (id_pixelYToTileY_DDI == IntPtr.Zero)
				id_pixelYToTileY_DDI = JNIEnv.GetStaticMethodID (class_ref, "pixelYToTileY", "(DDI)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_pixelYToTileY_DDI, __args);
			return __ret;
		}

		/// <summary>
		/// One double in, one double out, so the argument array has a single slot.
		/// </summary>
		[global::Android.Runtime.Register ("scaleFactorToZoomLevel", "(D)D", "")]
		public static unsafe double ScaleFactorToZoomLevel (double p0)
		{
			if (id_scaleFactorToZoomLevel_D == IntPtr.Zero)
				id_scaleFactorToZoomLevel_D = JNIEnv.GetStaticMethodID (class_ref, "scaleFactorToZoomLevel", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_scaleFactorToZoomLevel_D, __args);
			return __ret;
		}

		/// <summary>
		/// The descriptor (JI)J means a long and an int in, a long out. An int passed for the first
		/// parameter widens to long automatically, but the second must fit in 32 bits.
		/// </summary>
		[global::Android.Runtime.Register ("tileToPixel", "(JI)J", "")]
		public static unsafe long TileToPixel (long p0, int p1)
		{
			if (id_tileToPixel_JI == IntPtr.Zero)
				id_tileToPixel_JI = JNIEnv.GetStaticMethodID (class_ref, "tileToPixel", "(JI)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_tileToPixel_JI, __args);
			return __ret;
		}

		/// <summary>
		/// TileXToLongitude has overloads (JB)D here and (JD)D next. A constant in sbyte range as
		/// the second argument selects this one.
		/// </summary>
		[global::Android.Runtime.Register ("tileXToLongitude", "(JB)D", "")]
		public static unsafe double TileXToLongitude (long p0, sbyte p1)
		{
			if (id_tileXToLongitude_JB == IntPtr.Zero)
				id_tileXToLongitude_JB = JNIEnv.GetStaticMethodID (class_ref, "tileXToLongitude", "(JB)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileXToLongitude_JB, __args);
			return __ret;
		}

		/// <summary>
		/// Double second parameter, a separate Java method with its own cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("tileXToLongitude", "(JD)D", "")]
		public static unsafe double TileXToLongitude (long p0, double p1)
		{
			if (id_tileXToLongitude_JD == IntPtr.Zero)
				id_tileXToLongitude_JD = JNIEnv.GetStaticMethodID (class_ref, "tileXToLongitude", "(JD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileXToLongitude_JD, __args);
			return __ret;
		}

		/// <summary>
		/// Mirrors TileXToLongitude: a (JB)D overload here and a (JD)D one next.
		/// </summary>
		[global::Android.Runtime.Register ("tileYToLatitude", "(JB)D", "")]
		public static unsafe double TileYToLatitude (long p0, sbyte p1)
		{
			if (id_tileYToLatitude_JB == IntPtr.Zero)
				id_tileYToLatitude_JB = JNIEnv.GetStaticMethodID (class_ref, "tileYToLatitude", "(JB)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileYToLatitude_JB, __args);
			return __ret;
		}

		/// <summary>
		/// Double-second-parameter overload of TileYToLatitude.
		/// </summary>
		[global::Android.Runtime.Register ("tileYToLatitude", "(JD)D", "")]
		public static unsafe double TileYToLatitude (long p0, double p1)
		{
			if (id_tileYToLatitude_JD == IntPtr.Zero)
				id_tileYToLatitude_JD = JNIEnv.GetStaticMethodID (class_ref, "tileYToLatitude", "(JD)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_tileYToLatitude_JD, __args);
			return __ret;
		}

		/// <summary>
		/// The only input is a Java byte, so the argument must be within -128 to 127. An int
		/// variable needs an explicit cast to sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("zoomLevelToScaleFactor", "(B)D", "")]
		public static unsafe double ZoomLevelToScaleFactor (sbyte p0)
		{
			if (id_zoomLevelToScaleFactor_B == IntPtr.Zero)
				id_zoomLevelToScaleFactor_B = JNIEnv.GetStaticMethodID (class_ref, "zoomLevelToScaleFactor", "(B)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_zoomLevelToScaleFactor_B, __args);
			return __ret;
		}

		/// <summary>
		/// One cached method ID per wrapper, IntPtr.Zero until that wrapper's first call. Each
		/// field name encodes the Java method name and descriptor, so two overloads never share a
		/// slot.
		/// </summary>
		static IntPtr id_calculateGroundResolution_DJ;
		static IntPtr id_calculateGroundResolutionWithScaleFactor_DDI;
		static IntPtr id_fromPixels_DDJ;
		static IntPtr id_fromPixelsWithScaleFactor_DDDI;
		static IntPtr id_getMapSize_BI;
		static IntPtr id_getMapSizeWithScaleFactor_DI;
		static IntPtr id_getPixel_Lorg_mapsforge_core_model_LatLong_J;
		static IntPtr id_getPixelAbsolute_Lorg_mapsforge_core_model_LatLong_J;
		static IntPtr id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JDD;
		static IntPtr id_getPixelRelative_Lorg_mapsforge_core_model_LatLong_JLorg_mapsforge_core_model_Point_;
		static IntPtr id_getPixelRelativeToTile_Lorg_mapsforge_core_model_LatLong_Lorg_mapsforge_core_model_Tile_;
		static IntPtr id_getPixelWithScaleFactor_Lorg_mapsforge_core_model_LatLong_DI;
		static IntPtr id_latitudeToPixelY_DBI;
		static IntPtr id_latitudeToPixelY_DJ;
		static IntPtr id_latitudeToPixelYWithScaleFactor_DDI;
		static IntPtr id_latitudeToTileY_DB;
		static IntPtr id_latitudeToTileY_DD;
		static IntPtr id_longitudeToPixelX_DBI;
		static IntPtr id_longitudeToPixelX_DJ;
		static IntPtr id_longitudeToPixelXWithScaleFactor_DDI;
		static IntPtr id_longitudeToTileX_DB;
		static IntPtr id_longitudeToTileX_DD;
		static IntPtr id_metersToPixels_FDJ;
		static IntPtr id_metersToPixelsWithScaleFactor_FDDI;
		static IntPtr id_pixelXToLongitude_DJ;
		static IntPtr id_pixelXToLongitudeWithScaleFactor_DDI;
		static IntPtr id_pixelXToTileX_DBI;
		static IntPtr id_pixelXToTileX_DDI;
		static IntPtr id_pixelYToLatitude_DJ;
		static IntPtr id_pixelYToLatitudeWithScaleFactor_DDI;
		static IntPtr id_pixelYToTileY_DBI;
		static IntPtr id_pixelYToTileY_DDI;
		static IntPtr id_scaleFactorToZoomLevel_D;
		static IntPtr id_tileToPixel_JI;
		static IntPtr id_tileXToLongitude_JB;
		static IntPtr id_tileXToLongitude_JD;
		static IntPtr id_tileYToLatitude_JB;
		static IntPtr id_tileYToLatitude_JD;
		static IntPtr id_zoomLevelToScaleFactor_B;
		/// <summary>
		/// Evaluated on every wrapper call. FindClass returns the cached handle once
		/// java_class_handle is set, and otherwise looks the class up and stores the result there.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/util/MercatorProjection", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which C# type this binding stands for. The runtime compares them to decide whether an
		/// instance is exactly this type or a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MercatorProjection); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference, where transfer states how
		/// ownership of that handle passes to the wrapper. This is the only constructor declared
		/// and it is internal, so outside code reaches the class only through its static members
		/// and constants.
		/// </summary>
		internal MercatorProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
