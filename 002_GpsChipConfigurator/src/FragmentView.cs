using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using NmeaParser.Nmea.Gps;
using OxyPlot.Xamarin.Android;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Satellite page: the SNR bars and the sky plot of the satellites in the GSV sentences, kept
    /// per system (talker). Each system's set is replaced when its GSV group starts again.
    /// </summary>
    public class FragmentView : Android.App.Fragment
    {
        readonly Dictionary<string, SatelliteVehicle> satellites = new Dictionary<string, SatelliteVehicle>();
        SignalPlotModel signalPlotModel;
        PositionPlotModel positionPlotModel;
        View _view;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (_view != null) return _view;

            _view = inflater.Inflate(Resource.Layout.FragmentView, container, false);
            signalPlotModel = new SignalPlotModel();
            positionPlotModel = new PositionPlotModel();
            _view.FindViewById<PlotView>(Resource.Id.plotView).Model = signalPlotModel.ModelPlot;
            _view.FindViewById<PlotView>(Resource.Id.plotViewPolar).Model = positionPlotModel.ModelPlot;

            var frmMain = (FragmentMain)((MainActivity)Activity).fragmentAdapter.GetItem(0);
            frmMain.OnSatInfoChange += OnSatInfoChange;
            return _view;
        }

        /// <summary>
        /// Raised by the parse thread; the satellites and the plots change only on the UI thread.
        /// The plots are redrawn when the last sentence of a group arrives.
        /// </summary>
        void OnSatInfoChange(object sender, Gpgsv gsv)
        {
            Activity?.RunOnUiThread(() =>
            {
                // The key starts with the sentence's address (talker and GSV), one group per system.
                string group = gsv.MessageType + " ";
                if (gsv.MessageNumber == 1)
                {
                    foreach (var key in satellites.Keys.Where(k => k.StartsWith(group)).ToList())
                        satellites.Remove(key);
                }
                foreach (SatelliteVehicle sv in gsv.SVs)
                    satellites[group + sv.PrnNumber] = sv;
                if (gsv.MessageNumber != gsv.TotalMessages) return;

                signalPlotModel.UpdateData(satellites, Activity);
                positionPlotModel.UpdateData(satellites);
                signalPlotModel.ModelPlot.InvalidatePlot(true);
                positionPlotModel.ModelPlot.InvalidatePlot(true);
            });
        }

        public void ResetView()
        {
            satellites.Clear();
            signalPlotModel?.ClearModel();
            positionPlotModel?.ClearModel();
            signalPlotModel?.ModelPlot.InvalidatePlot(true);
            positionPlotModel?.ModelPlot.InvalidatePlot(true);
        }
    }
}
