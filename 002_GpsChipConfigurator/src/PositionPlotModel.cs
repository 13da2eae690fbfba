/*
 * Draws satellites on a polar sky plot exposed through ModelPlot. The constructor builds the polar
 * model and its two axes, and leaves four empty placeholder series that are never added to the
 * plot. UpdateData sorts the satellites into GPS, Glonass, Beidou and Galileo lists. On the first
 * call, or after ClearModel has nulled the item sources, it builds four coloured scatter series
 * and adds them; otherwise it only swaps each series' list. ClearModel removes the series, so the
 * next UpdateData builds them again.
 */
using System.Collections.Generic;
using System.Linq;
using NmeaParser.Nmea.Gps;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Plot model for satellites position
    /// </summary>
    public class PositionPlotModel
    {
        /// <summary>
        /// Holds both axes and whatever series UpdateData has added and ClearModel has not yet
        /// removed.
        /// </summary>
        public PlotModel ModelPlot { get; set; }

        /// <summary>
        /// The constructor sets these to placeholders with a null ItemsSource, which tells
        /// UpdateData to build real series; after that, each one holds the series currently in
        /// ModelPlot.
        /// </summary>
        public ScatterSeries SatellitesGpsSeries { get; set; }
        public ScatterSeries SatellitesGlonassSeries { get; set; }
        public ScatterSeries SatellitesBeidouSeries { get; set; }
        public ScatterSeries SatellitesGalileoSeries { get; set; }

        /// <summary>
        /// Load data into chart
        /// </summary>
        /// <param name="satellites">List of all satellites</param>
        public void UpdateData(Dictionary<string, SatelliteVehicle> satellites)
        {
            // A null dictionary leaves the plot untouched, while an empty one still runs and
            // yields four empty lists.
            if (satellites == null) return;

            var satellitesGps = new List<SatelliteVehicle>();
            var satellitesGlonass = new List<SatelliteVehicle>();
            var satellitesBeidou = new List<SatelliteVehicle>();
            var satellitesGalileo = new List<SatelliteVehicle>();

            // Each satellite goes into at most one list, chosen by its System, so satellites of
            // any other system are not plotted.
            for (var sateliteCount = 0; sateliteCount < satellites.Count; sateliteCount++)
            {
                if (satellites.ElementAt(sateliteCount).Value.System == SatelliteSystem.Gps)
                {
                    satellitesGps.Add(satellites.ElementAt(sateliteCount).Value);
                }
                if (satellites.ElementAt(sateliteCount).Value.System == SatelliteSystem.Glonass)
                {
                    satellitesGlonass.Add(satellites.ElementAt(sateliteCount).Value);
                }
                if (satellites.ElementAt(sateliteCount).Value.System == SatelliteSystem.Beidou)
                {
                    satellitesBeidou.Add(satellites.ElementAt(sateliteCount).Value);
                }
                if (satellites.ElementAt(sateliteCount).Value.System == SatelliteSystem.Galileo)
                {
                    satellitesGalileo.Add(satellites.ElementAt(sateliteCount).Value);
                }
            }

            // create series, when not having data yet
            if (SatellitesGpsSeries.ItemsSource == null || SatellitesGlonassSeries.ItemsSource == null || SatellitesBeidouSeries.ItemsSource == null||SatellitesGalileoSeries.ItemsSource == null)
            {
                // This branch runs after construction or ClearModel, since both leave ItemsSource
                // null. DataFieldX and DataFieldY name SatelliteVehicle properties that OxyPlot
                // reads from each item, giving NegativeElevation on the magnitude axis and Azimuth
                // on the angle axis.
                SatellitesGpsSeries = new ScatterSeries
                {
                    ItemsSource = satellitesGps,
                    MarkerType = MarkerType.Circle,
                    MarkerSize = 3,
                    MarkerFill = OxyColors.Black,
                    MarkerStroke = OxyColors.Black,
                    DataFieldX = "NegativeElevation",
                    DataFieldY = "Azimuth",
                    Title="GPS"
                };
                ModelPlot.Series.Add(SatellitesGpsSeries);

                // Each system gets its own colour (GPS black, Glonass green, Beidou red, Galileo
                // blue), the same colours SignalPlotModel gives its bars.
                SatellitesGlonassSeries = new ScatterSeries
                {
                    ItemsSource = satellitesGlonass,
                    MarkerType = MarkerType.Circle,
                    MarkerSize = 3,
                    MarkerFill = OxyColors.Green,
                    MarkerStroke = OxyColors.Green,
                    DataFieldX = "NegativeElevation",
                    DataFieldY = "Azimuth",
                    Title = "Glonass"
                };
                ModelPlot.Series.Add(SatellitesGlonassSeries);

                SatellitesBeidouSeries = new ScatterSeries
                {
                    ItemsSource = satellitesBeidou,
                    MarkerType = MarkerType.Circle,
                    MarkerSize = 3,
                    MarkerFill = OxyColors.Red,
                    MarkerStroke = OxyColors.Red,
                    DataFieldX = "NegativeElevation",
                    DataFieldY = "Azimuth",
                    Title = "Beidou"
                };
                ModelPlot.Series.Add(SatellitesBeidouSeries);

                SatellitesGalileoSeries = new ScatterSeries
                {
                    ItemsSource = satellitesGalileo,
                    MarkerType = MarkerType.Circle,
                    MarkerSize = 3,
                    MarkerFill = OxyColors.Blue,
                    MarkerStroke = OxyColors.Blue,
                    DataFieldX = "NegativeElevation",
                    DataFieldY = "Azimuth",
                    Title = "Galileo"
                };
                ModelPlot.Series.Add(SatellitesGalileoSeries);
            }
            else
            {
                //Updating values:
                SatellitesGpsSeries.ItemsSource = satellitesGps;
                // The series are already in ModelPlot, so only their lists are replaced. This
                // method does not invalidate the plot, so the owner of ModelPlot must trigger any
                // redraw.
                SatellitesGlonassSeries.ItemsSource = satellitesGlonass;
                SatellitesBeidouSeries.ItemsSource = satellitesBeidou;
                SatellitesGalileoSeries.ItemsSource = satellitesGalileo;
            }
        }

        /// <summary>
        /// Format LabelFormatter Y axes to transform negative values in Positive
        /// </summary>
        /// <param name="d">Value</param>
        /// <returns>Value txt</returns>
        private string LabelFormatter(double d)
        {
            // Magnitude ticks run from -90 to 0, so the sign is dropped for display: -30 is
            // labelled 30.
            if (d < 0) d *= -1;
            return d.ToString();
        }

        public PositionPlotModel()
        {
            ModelPlot = new PlotModel
            {
                PlotType = PlotType.Polar,
                PlotAreaBorderThickness = new OxyThickness(0),
                PlotMargins = new OxyThickness(30),
                Padding = new OxyThickness(0),
                PlotAreaBorderColor = OxyColors.Transparent,

                IsLegendVisible = true,
                LegendBackground = OxyColors.Transparent,
                LegendBorder = OxyColors.Transparent,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.BottomCenter,
                LegendOrientation = LegendOrientation.Horizontal,
                LegendItemAlignment = HorizontalAlignment.Center,
                LegendItemSpacing = 5,
                LegendSymbolMargin = 1,
            };

            // Azimuth axis from 0 to 359 with a grid line every 15. StartAngle 449 and EndAngle 90
            // give one full turn running in the decreasing-angle direction, ending at 90 degrees.
            ModelPlot.Axes.Add(new AngleAxis
            {
                MajorStep = 15,
                MinorStep = 15,
                Minimum = 0,
                Maximum = 359,
                StartAngle = 90+359,
                EndAngle = 90,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.None,
                FormatAsFractions = true
            });

            // NegativeElevation axis from -90 to 0 with a ring every 10, whose labels are made
            // positive by LabelFormatter.
            ModelPlot.Axes.Add(new MagnitudeAxis
            {
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.None,
                Minimum = -90,
                Maximum = 0,
                StartPosition = -1,
                EndPosition = 0,
                MajorStep = 10,
                LabelFormatter = LabelFormatter
            });


            // These are placeholders only: they are not in ModelPlot, and their null ItemsSource
            // sends the first UpdateData into the build branch.
            SatellitesGpsSeries = new ScatterSeries();
            SatellitesGlonassSeries = new ScatterSeries();
            SatellitesBeidouSeries = new ScatterSeries();
            SatellitesGalileoSeries = new ScatterSeries();

            ModelPlot.InvalidatePlot(true);
        }

        /// <summary>
        /// Clear data model and plot
        /// </summary>
        public void ClearModel()
        {
            // Nulling each ItemsSource is what makes the next UpdateData build and add new series;
            // the null checks only matter if a caller has set a property to null.
            if (SatellitesGpsSeries != null)
            {
                ModelPlot.Series.Remove(SatellitesGpsSeries);
                SatellitesGpsSeries.ItemsSource = null;
            }
            if (SatellitesGlonassSeries != null)
            {
                SatellitesGlonassSeries.ItemsSource = null;
                ModelPlot.Series.Remove(SatellitesGlonassSeries);
            }
            if (SatellitesBeidouSeries != null)
            {
                SatellitesBeidouSeries.ItemsSource = null;
                ModelPlot.Series.Remove(SatellitesBeidouSeries);
            }
            if (SatellitesGalileoSeries != null)
            {
                SatellitesGalileoSeries.ItemsSource = null;
                ModelPlot.Series.Remove(SatellitesGalileoSeries);
            }
        }
    }
}
