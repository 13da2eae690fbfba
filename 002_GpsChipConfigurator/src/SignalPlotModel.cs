/*
 * Shows each satellite's signal-to-noise ratio as a coloured bar, labelled by PRN number. The
 * constructor sets up a hidden 0–60 value axis, a reference line at 30 and a column series that is
 * not yet attached. UpdateData refills the bars and a matching label list on every call. It
 * creates the category axis on the first call that has satellites; later calls swap the labels and
 * re-add the series on the Android UI thread. ClearModel drops the axis and series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using NmeaParser.Nmea.Gps;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Plot model for satellites signal strength
    /// </summary>
    public class SignalPlotModel
    {
        public PlotModel ModelPlot { get; set; }
        /// <summary>
        /// Reused for the object's life, this series is fed through Items, which UpdateData
        /// refills, rather than through ItemsSource.
        /// </summary>
        public ColumnSeries ColumnSerie;
        /// <summary>
        /// Stays null until the first UpdateData with satellites and again after ClearModel; null
        /// means a new axis must be built.
        /// </summary>
        public CategoryAxis CategoryAxis;

        /// <summary>
        /// Data for column value
        /// </summary>
        public void UpdateData(Dictionary<string, SatelliteVehicle> satellites, Activity activity)
        {
            if (satellites == null) return;

            ColumnSerie.Items.Clear();

            var satellitesList = new List<SatelliteVehicle>();

            // Ordering by SatelliteSystemGsv and then PrnNumber groups bars by system, and the
            // N-th bar matches the N-th entry of satellitesList.
            foreach (var satellite in satellites.OrderBy(i => i.Value.SatelliteSystemGsv).ThenBy(z => z.Value.PrnNumber))
            {
                // Only the four systems below get a bar, so satellites from any other system are
                // skipped to keep each label under its own bar.
                if (satellite.Value.System != SatelliteSystem.Gps && satellite.Value.System != SatelliteSystem.Glonass &&
                    satellite.Value.System != SatelliteSystem.Beidou && satellite.Value.System != SatelliteSystem.Galileo)
                    continue;

                satellitesList.Add(satellite.Value);

                if (satellite.Value.System== SatelliteSystem.Gps )
                {
                    ColumnSerie.Items.Add(new ColumnItem { Value = satellite.Value.SignalToNoiseRatio, Color = OxyColors.Black });
                }
                if (satellite.Value.System == SatelliteSystem.Glonass)
                {
                    ColumnSerie.Items.Add(new ColumnItem { Value = satellite.Value.SignalToNoiseRatio, Color = OxyColors.Green });
                }
                if (satellite.Value.System == SatelliteSystem.Beidou)
                {
                    ColumnSerie.Items.Add(new ColumnItem { Value = satellite.Value.SignalToNoiseRatio, Color = OxyColors.Red });
                }
                if (satellite.Value.System == SatelliteSystem.Galileo)
                {
                    ColumnSerie.Items.Add(new ColumnItem { Value = satellite.Value.SignalToNoiseRatio, Color = OxyColors.Blue });
                }
            }

            // create category axis, when having satellites
            if (CategoryAxis == null && satellites.Count > 0)
            {
                // Built when the dictionary is non-empty, counting satellites filtered out above.
                // On this call ColumnSerie is not added, so bars first show on the next call.
                CategoryAxis = new CategoryAxis
                {
                    Position = AxisPosition.Bottom,
                    ItemsSource = satellitesList,
                    LabelField = "PrnNumber",
                    GapWidth = 0.1,
                    IsZoomEnabled = false,
                    IsPanEnabled = false,
                    TickStyle = TickStyle.None,
                    AxislineThickness = 2,
                    IsAxisVisible = true,
                    AxislineColor = OxyColor.FromRgb(0, 0, 0),
                    AxisDistance = 1,
                    AxislineStyle = LineStyle.Solid
                };
                ModelPlot.Axes.Add(CategoryAxis);
            }
            else
            {
                if (CategoryAxis != null)
                {
                    CategoryAxis.ItemsSource = satellitesList;

                    // Series changes run on the activity's UI thread. Index 0 holds ColumnSerie
                    // from the previous call, because it is the only series this class adds, so
                    // removing and then adding keeps one copy.
                    activity.RunOnUiThread(() =>
                    {
                        //Removing always for new values
                        if (ModelPlot.Series.Count > 0)
                            ModelPlot.Series.RemoveAt(0);

                        //Adding values:
                        ModelPlot.Series.Add(ColumnSerie);
                    });
                }
            }
        }

        public SignalPlotModel()
        {


            ModelPlot = new PlotModel
            {
                PlotAreaBorderColor = OxyColor.FromArgb(0x00, 0, 0, 0),
                PlotAreaBorderThickness = new OxyThickness(0, 0, 0, 0),
                IsLegendVisible = false,
            };

            

            ColumnSerie = new ColumnSeries()
            {
                StrokeThickness = 0,
                StrokeColor = OxyColor.FromArgb(0x00, 0, 0, 0),
                LabelFormatString = "{0}",
            };

            // The value axis is hidden and fixed at 0 to 60, so bar heights stay comparable
            // between updates.
            ModelPlot.Axes.Add(new LinearAxis() /*Y.*/ { IsZoomEnabled = false, IsPanEnabled = false, TickStyle = TickStyle.None, MaximumPadding = 0.1, MinimumPadding = 0.0, Minimum = 0, Maximum = 60, MinorTickSize = 0, IsAxisVisible = false });

            var lineMax = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Color = OxyColors.Green,
                LineStyle = LineStyle.Solid,
                Y = 30,
            };
            ModelPlot.Annotations.Add(lineMax);

            ModelPlot.InvalidatePlot(true);
        }


        /// <summary>
        /// Clear data model and plot
        /// </summary>
        public void ClearModel()
        {
            // Bars live in Items rather than ItemsSource, so they remain until the next UpdateData
            // clears them.
            ColumnSerie.ItemsSource = null;
            if (CategoryAxis != null)
            {
                // Nulling the axis lets the next UpdateData with satellites build a fresh one.
                ModelPlot.Axes.Remove(CategoryAxis);
                CategoryAxis = null;
            }

            if (ColumnSerie != null)
            {
                ModelPlot.Series.Remove(ColumnSerie);
            }
        }
    }
}
