// Stand-in of OxyPlot.Xamarin.Android's PlotView: a view that holds its PlotModel and updates it on
// InvalidatePlot; the host's `show` prints its series and their points. Nothing is drawn.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace OxyPlot.Xamarin.Android
{
    public class PlotView : View, IPlotView
    {
        PlotModel model;

        public PlotView(Context context) : base(context) { }
        /// <summary>
        /// The attribute set is not passed to the base View here, while OxyPlot's view passes both
        /// the context and the attributes to its base constructor.
        /// </summary>
        public PlotView(Context context, IAttributeSet attrs) : base(context) { }
        protected PlotView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PlotModel Model
        {
            get => model;
            set
            {
                if (model == value)
                    return;
                ((IPlotModel)model)?.AttachPlotView(null);
                model = value;
                ((IPlotModel)model)?.AttachPlotView(this);
                InvalidatePlot();
            }
        }

        public Model ActualModel => model;
        public IController ActualController { get; } = new PlotController();
        PlotModel IPlotView.ActualModel => model;
        public OxyRect ClientArea => new OxyRect(0, 0, Width, Height);

        public void InvalidatePlot(bool updateData = true)
        {
            if (model == null)
                return;
            lock (model.SyncRoot)
                ((IPlotModel)model).Update(updateData);
        }

        /// <summary>
        /// These tracker, zoom, cursor and clipboard members do nothing in this stub; in OxyPlot
        /// they show or hide the tracker and the zoom rectangle, set the cursor and put the text on
        /// the clipboard.
        /// </summary>
        public void HideTracker() { }
        public void HideZoomRectangle() { }
        public void SetCursorType(CursorType cursorType) { }
        public void ShowTracker(TrackerHitResult trackerHitResult) { }
        public void ShowZoomRectangle(OxyRect rectangle) { }
        public void SetClipboardText(string text) { }

        /// <summary>Each series with its points: a column series' values by category label, a scatter series' (x, y).</summary>
        internal override string Describe()
        {
            if (model == null)
                return "no model";
            var sb = new StringBuilder(model.Series.Count + " series");
            lock (model.SyncRoot)
                foreach (var series in model.Series)
                {
                    sb.Append("\n    ").Append(series.GetType().Name);
                    if (!string.IsNullOrEmpty(series.Title))
                        sb.Append(" \"").Append(series.Title).Append('"');
                    sb.Append(':');
                    if (series is ColumnSeries columns)
                    {
                        var labels = model.Axes.OfType<CategoryAxis>().FirstOrDefault()?.ActualLabels;
                        for (int i = 0; i < columns.Items.Count; i++)
                            sb.Append(' ').Append(labels != null && i < labels.Count ? labels[i] + "=" : "").Append(Format(columns.Items[i].Value));
                    }
                    else if (series is ScatterSeries scatter && scatter.ItemsSource != null)
                        foreach (var item in scatter.ItemsSource)
                            sb.Append(" (").Append(Field(item, scatter.DataFieldX)).Append(", ").Append(Field(item, scatter.DataFieldY)).Append(')');
                    else if (series is ScatterSeries points)
                        foreach (var p in points.Points)
                            sb.Append(" (").Append(Format(p.X)).Append(", ").Append(Format(p.Y)).Append(')');
                }
            return sb.ToString();
        }

        static string Field(object item, string name) =>
            Format(Convert.ToDouble(item.GetType().GetProperty(name)?.GetValue(item) ?? double.NaN, CultureInfo.InvariantCulture));

        static string Format(double value) => value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
