/*
 * Declares the managed view of the Java TileBitmap interface: an IBitmap that also carries a
 * readable and writable timestamp, an expiration setter and an expired flag. Each Register
 * attribute names the Java method, its JNI signature and the invoker handler that dispatches it.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core.Graphics {

	[Register ("org/mapsforge/core/graphics/TileBitmap", "", "Org.Mapsforge.Core.Graphics.ITileBitmapInvoker")]
	public partial interface ITileBitmap : global::Org.Mapsforge.Core.Graphics.IBitmap {
		bool IsExpired {
			[Register ("isExpired", "()Z", "GetIsExpiredHandler:Org.Mapsforge.Core.Graphics.ITileBitmapInvoker, BindingLibraryMapsForge")] get;
		}

		long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler:Org.Mapsforge.Core.Graphics.ITileBitmapInvoker, BindingLibraryMapsForge")] get;
			[Register ("setTimestamp", "(J)V", "GetSetTimestamp_JHandler:Org.Mapsforge.Core.Graphics.ITileBitmapInvoker, BindingLibraryMapsForge")] set;
		}

		[Register ("setExpiration", "(J)V", "GetSetExpiration_JHandler:Org.Mapsforge.Core.Graphics.ITileBitmapInvoker, BindingLibraryMapsForge")]
		void SetExpiration (long p0);

	}
}
