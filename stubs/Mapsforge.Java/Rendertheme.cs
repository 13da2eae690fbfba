// Stand-in of mapsforge's render themes (Java side): the XmlRenderTheme sources InternalRenderTheme
// and AssetsRenderTheme, and RenderThemeFuture, which parses a theme when run. Of the theme only the
// <rendertheme map-background="#AARRGGBB" or "#RRGGBB"> colour is read (default white); the jar's
// internal theme files are not shipped, so an internal theme has the default background.
using System;
using System.IO;
using System.Threading;
using System.Xml;
using Android.Content;
using Java.Interop;
using Mapsforge.Java.Graphics;
using Mapsforge.Java.Layer;

namespace Mapsforge.Java.Rendertheme
{
    /// <summary>The Java interface org.mapsforge.map.rendertheme.XmlRenderTheme, as the stand-ins use it.</summary>
    public interface XmlRenderTheme
    {
        Stream GetRenderThemeAsStream();
    }

    [JavaStandIn("org/mapsforge/map/rendertheme/InternalRenderTheme", "org/mapsforge/map/rendertheme/XmlRenderTheme")]
    public sealed class InternalRenderTheme : JavaEnum, XmlRenderTheme
    {
        public static readonly InternalRenderTheme OSMARENDER = new InternalRenderTheme("OSMARENDER", 1);

        InternalRenderTheme(string name, int ordinal) : base(name, ordinal) { }

        [JavaMember("getRenderThemeAsStream", "()Ljava/io/InputStream;")]
        public Stream GetRenderThemeAsStream() => null;
    }

    [JavaStandIn("org/mapsforge/map/android/rendertheme/AssetsRenderTheme", "org/mapsforge/map/rendertheme/XmlRenderTheme")]
    public class AssetsRenderTheme : XmlRenderTheme
    {
        readonly Stream inputStream;

        /// <summary>Opens the asset relativePathPrefix + fileName; a missing asset throws java.io.FileNotFoundException (an IOException).</summary>
        [JavaMember("<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V")]
        public AssetsRenderTheme(Context context, string relativePathPrefix, string fileName)
        {
            string path = (string.IsNullOrEmpty(relativePathPrefix) ? "" : relativePathPrefix) + fileName;
            try
            {
                inputStream = context.Assets.Open(path);
            }
            catch (IOException)
            {
                throw new global::Java.IO.FileNotFoundException(path);
            }
        }

        [JavaMember("getRenderThemeAsStream", "()Ljava/io/InputStream;")]
        public Stream GetRenderThemeAsStream() => inputStream;
    }

    /// <summary>A parsed render theme: its map background colour (ARGB).</summary>
    public class RenderTheme
    {
        public int MapBackground = unchecked((int)0xFFFFFFFF);

        public static RenderTheme Parse(Stream stream)
        {
            var theme = new RenderTheme();
            if (stream == null)
                return theme;
            using (var reader = XmlReader.Create(stream))
            {
                reader.MoveToContent();
                if (reader.LocalName != "rendertheme")
                    throw new XmlException("invalid root element: " + reader.LocalName);
                string background = reader.GetAttribute("map-background");
                if (background != null)
                    theme.MapBackground = ParseColor(background);
            }
            return theme;
        }

        // mapsforge's XmlUtils.getColor: #RRGGBB (opaque) or #AARRGGBB.
        static int ParseColor(string color)
        {
            if (color.Length == 7 && color[0] == '#')
                return unchecked((int)(0xFF000000 | Convert.ToUInt32(color.Substring(1), 16)));
            if (color.Length == 9 && color[0] == '#')
                return unchecked((int)Convert.ToUInt32(color.Substring(1), 16));
            throw new XmlException("unsupported color format: " + color);
        }
    }

    [JavaStandIn("org/mapsforge/map/rendertheme/rule/RenderThemeFuture", "java/util/concurrent/FutureTask", "java/util/concurrent/RunnableFuture",
        "java/util/concurrent/Future", "java/lang/Runnable")]
    public class RenderThemeFuture
    {
        readonly XmlRenderTheme xmlRenderTheme;
        readonly ManualResetEventSlim done = new ManualResetEventSlim();
        RenderTheme renderTheme;
        Exception failure;

        [JavaMember("<init>", "(Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/rendertheme/XmlRenderTheme;Lorg/mapsforge/map/model/DisplayModel;)V")]
        public RenderThemeFuture(AndroidGraphicFactory graphicFactory, XmlRenderTheme xmlRenderTheme, DisplayModel displayModel)
        {
            this.xmlRenderTheme = xmlRenderTheme;
        }

        /// <summary>Parses the theme once; the outcome is kept for Get.</summary>
        [JavaMember("run", "()V")]
        public void Run()
        {
            if (done.IsSet)
                return;
            try
            {
                renderTheme = RenderTheme.Parse(xmlRenderTheme.GetRenderThemeAsStream());
            }
            catch (Exception e)
            {
                failure = e;
            }
            done.Set();
        }

        /// <summary>As FutureTask.get: waits for Run, then gives the theme or throws what parsing threw.</summary>
        public RenderTheme Get()
        {
            done.Wait();
            if (failure != null)
                throw new global::Java.Lang.Exception("java.util.concurrent.ExecutionException: " + failure.Message);
            return renderTheme;
        }

        [JavaMember("decrementRefCount", "()V")]
        public void DecrementRefCount() { }
    }
}
