/*
 * Connects to a GNSS receiver over a USB serial port, a UART device path or a Bluetooth link, and
 * splits its byte stream into NMEA sentences and UBX frames. Each message that gets through is
 * counted, shown in the NMEA or UBX fragment, parsed, and buffered to a log file. The parse
 * callbacks tick the message-type check lists, feed the map and satellite views, and hand GGA text
 * to the NTRIP client. Configuration buttons send commands back through SendDataToDevice, which
 * writes to whichever link is present. The Open button toggles the USB or UART connection through
 * BeginListenForData, and after opening, MON-VER and CFG-GNSS are polled until they answer. The
 * last RMC position is pushed to a mock location service every 500 ms.
 */
using Android.App;
using Android.OS;
using Android.Support.V13.App;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Widget;
using NTRIP;
using NTRIP.Eventarguments;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Util;
using Java.IO;
using Hoho.Android.UsbSerial.Extensions;
using Hoho.Android.UsbSerial.Driver;
using System.Threading.Tasks;
using Hoho.Android.UsbSerial.Util;
using System.Threading;
using Android.Hardware.Usb;
using Log = Android.Util.Log;
using Button = Android.Widget.Button;
using PUBX = GpsPortLib.GpsPortCommands.PUBX;
using Android.Content;
using static GpsPortLib.GpsPortCommands;
using static GpsPortLib.GpsPortCommands.Configuration_CFG;
using GpsPortLib;
using NmeaParser;
using System.Timers;
using NmeaParser.Nmea;
using NmeaParser.Nmea.Gps;
using ModuleOsmMap;
using System.Net.Sockets;
using Android.Content.Res;
using Java.Net;
using GpsChipConfigurator.MocLocService;
using static Android.Content.ClipData;
using Android.Locations;


namespace GpsChipConfigurator
{
  /// <summary>
  /// Holds the connection state, the byte-level NMEA/UBX parser state and the check lists the
  /// configuration dialogs edit. OnCreateView returns the cached view when there is one, so all
  /// handler wiring happens only once per instance.
  /// </summary>
  public class FragmentMain : Android.App.Fragment
  {
    /// <summary>
    /// Takes MainActivity's type name, so log lines from this fragment appear under that tag.
    /// </summary>
    private static readonly string TAG = typeof(MainActivity).Name;
    /// <summary>
    /// Guards only LastOsmPoint, which the NMEA callback writes and the mock-location timer reads.
    /// </summary>
    readonly object _locker = new object();
    /// <summary>
    /// Created in OnCreateView. OnNmeaParse hands it every GGA sentence's text, and the correction
    /// data it receives is forwarded to the device.
    /// </summary>
    public NtripClientService ntripClientService;
    /// <summary>
    /// Listens for USB detach broadcasts and rebuilds the port list, so a removed adapter
    /// disappears from the spinner.
    /// </summary>
    private class UsbDeviceDetachedReceiver : BroadcastReceiver
    {
      private FragmentMain activity;
      private string TAG = typeof(UsbDeviceDetachedReceiver).Name;

      public UsbDeviceDetachedReceiver(FragmentMain activity)
      {
        this.activity = activity;
      }

      /// <summary>
      /// OnReceive has to return void, so the list refresh is awaited inside an async void method
      /// and finishes after the broadcast call has returned.
      /// </summary>
      public override async void OnReceive(Context context, Intent intent)
      {
        UsbDevice usbDevice = intent.GetParcelableExtra(UsbManager.ExtraDevice) as UsbDevice;
        Log.Info(TAG, "USB device detached: " + usbDevice.DeviceName);

        await activity.PopulateListAsync(false);
      }
    }
    /// <summary>
    /// Timeout in milliseconds passed to every USB port.Write call.
    /// </summary>
    private const int WRITE_WAIT_MILLIS = 200;
    private MainActivity _mainActivity;
    private AppPreferences _appPreferance;
    /// <summary>
    /// Set only on the UART path and null on the USB and Bluetooth paths. SendDataToDevice uses a
    /// null-conditional call, so the null case costs nothing.
    /// </summary>
    private GpsPort gpsport;
    #region Window dialogs
    private NmeaDialog DialogNmeaSettings;
    private UbxDialog DialogUbxSettings;
    private ConfigureDialog DialogAllSettings;
    private ConfigureNtripDialog DialogNtripSettings;
    private BluetoothDialog BluetoothDialog;
    #endregion
    /// <summary>
    /// Refreshes the message counters once a second, with the first tick immediately. It is
    /// disposed and replaced on every open or connect, so only one runs at a time.
    /// </summary>
    private System.Threading.Timer statusInvalidateTimer;
    private TextView CountText;
    /// <summary>
    /// Saved so that UpdateStatus can restore the counter's normal colours after a 200 ms green or
    /// red flash.
    /// </summary>
    private Android.Content.Res.ColorStateList CountTextColors;
    
    /// <summary>
    /// Two separate static locks keep NMEA and UBX parse callbacks from overlapping with their own
    /// kind while still letting one of each run at the same time. Being static, they are shared by
    /// every instance.
    /// </summary>
    static object _lockobj = new object();
    static object lockobjUbx = new object();

    /// <summary>
    /// The parser devices are built on the MemoryStreams below, and they are fed through
    /// ParseSynced calls from ProcessByte and from the UART handlers.
    /// </summary>
    private StreamDeviceNMEA nmeadevice;
    private StreamDeviceUBX ubxdevice;
    private MemoryStream srcstreamNMEA = new MemoryStream();
    private MemoryStream srcstreamUBX = new MemoryStream();

    /// <summary>
    /// True once a link is open. BeginListenForData uses it to choose between opening and closing,
    /// and ShowMessage re-enables the Open button only while it is false.
    /// </summary>
    private bool IsOpenPort;
    /// <summary>
    /// Taken from the activity's adapter in OnCreateView. They stay null when the host is not
    /// MainActivity, which is why every use goes through ?..
    /// </summary>
    private FragmentNMEA frmtNmea;
    private FragmentUBX frmUbx;
    private FragmentMap frmMap;
    private FragmentView frmView;

    private View view;
    private Button btnSleep;
    private Button btnWakeUp;
    private Button btnNmeaConfiguration;
    private Button btnUbxConfiguration;
    private Button btnResetToDefault;
    private Button btnSaveConfiguration;
    private Button btnOpen;
    private Button btnConfigure;
    private Button btnNtripCfg;
    private Button btnMockLocation;
    private Button btnBluetooth;

    // NMEA 
    private string[] categoriesNmea = new string[] {
                ("GxDTM (Datum Reference)"),
                ("GxGBS (Satellite Fault Detection)"),
                ("GxGGA (Global positioning system fix data)"),
                ("GxGLL (Geographic Positioning - Latitude/Longitude)"),
                ("GxGNS (GNSS Fix Data)"),
                ("GxGRS (GNSS Range Residuals)"),
                ("GxGSA (GNSS DOP and Active Satellites)"),
                ("GxGST (GNSS Pseudo Range Error Statistics)"),
                ("GxGSV (GNSS Satellites in View)"),
                ("GxRMC (Recommended Minimum data)"),
                ("GxVLW (Dual ground/water distance)"),
                ("GxVTG (Course over ground and Ground speed)"),
                ("GxZDA (Time and Date)"),
                ("PUBX (00,01,03,04,05,06)"),
                };

    /// <summary>
    /// OnCreateView numbers the UBX labels with one counter running through the ESF, NAV and RXM
    /// arrays in that order. ESF-MEAS becomes 0, ESF-STATUS 1, NAV-ATT 2, NAV-POSLLH 3, NAV-PVT 4,
    /// RXM-RAWX 5 and RXM-SFRBX 6, so these arrays must follow MessageTypeUbx's numbering.
    /// </summary>
    private string[] categoriesUbxESF = new string[] {
                ("ESF-MEAS (Measurement Data)"),
                ("ESF-STATUS (ESF Status)"), };
    private string[] categoriesUbxNAV = new string[] {
                ("NAV-ATT (Attitude Solution)"),
                ("NAV-POSLLH (Geodetic Position)"),
                ("NAV-PVT (Navigation PVT Solution)") };
    private string[] categoriesUbxRXM = new string[] {
                ("RXM-RAWX (Multi-GNSS Raw Meas Data)"),
                ("RXM-SFRBX (Subframe Data NG)"), };

    /// <summary>
    /// The IsChecked flags here are set when a message of that type is parsed, cleared on open,
    /// reset or save, and edited in the dialogs. ConfigureChipNmea and ConfigureChipUbx turn them
    /// into enable and disable commands.
    /// </summary>
    private List<NmeaItem> CategoriesNMEAlist = new List<NmeaItem>();
    private List<UbxItem> CategoriesUBXlistESF = new List<UbxItem>();
    private List<UbxItem> CategoriesUBXlistNAV = new List<UbxItem>();
    private List<UbxItem> CategoriesUBXlistRXM = new List<UbxItem>();

    /// <summary>
    /// At step 5 the UBX parser drops any frame whose declared payload length is 1024 or more, or
    /// zero.
    /// </summary>
    private readonly int UBX_MAXPAYLOAD = 1024;

    /// <summary>
    /// The public log delegates point at the buffered writers, and every message path logs through
    /// them.
    /// </summary>
    public FragmentMain()
    {
      AddNmeaMessageToLog = new AddNMEAMessageToLogDlg(DumpNmeaMessageToLog);
      AddUbxMessageToLog = new AddUBXMessageToLogDlg(DumpUbxMessageToLog);
    }

    public long CountNmea { get; set; }
    public long CountUbx { get; set; }
    public delegate void AddNMEAMessageToLogDlg(string Msg, bool force);
    public delegate void AddUBXMessageToLogDlg(byte[] Msg, bool force);
    public AddNMEAMessageToLogDlg AddNmeaMessageToLog;
    public AddUBXMessageToLogDlg AddUbxMessageToLog;
    /// <summary>
    /// Logging needs both a path and a true flag. With the flag false, the Dump methods return
    /// before buffering anything.
    /// </summary>
    public string LogNameNmea { get; internal set; }
    public string LogNameUBX { get; internal set; }
    public bool IsWriteNMEALog { get; internal set; }
    public bool IsWriteUBXLog { get; internal set; }
    /// <summary>
    /// Filled from MON-VER in OnUbxParse, with NUL padding removed.
    /// </summary>
    public string UbloxHwVer { get; internal set; }
    public string UbloxSwVer { get; internal set; }
    public string UbloxExtencion { get; internal set; }

    private StringBuilder _nmeamsgbuffer = new StringBuilder();
    private readonly List<byte> _ubxmsgbuffer = new List<byte>();
    /// <summary>
    /// Appends the sentence and writes the buffer in one append-mode ASCII write once it holds 2048
    /// characters or force is set. For example, thirty 70-character sentences reach 2100
    /// characters, so the thirtieth triggers the write and the buffer is cleared.
    /// </summary>
    private void DumpNmeaMessageToLog(string Msg, bool force)
    {
      if (!IsWriteNMEALog) return;
      _nmeamsgbuffer.Append(Msg);
      if (!force && _nmeamsgbuffer.Length < 2048) return;
      using (StreamWriter w = new StreamWriter(LogNameNmea, true, Encoding.ASCII))
      {
        w.Write(_nmeamsgbuffer.ToString());
        _nmeamsgbuffer.Clear();
        w.Flush();
        w.Close();
      }
    }
    /// <summary>
    /// Same scheme as the NMEA log, but binary, with a 128-byte threshold. A 100-byte frame stays
    /// buffered, and a following 36-byte frame brings the count to 136, so both are appended in one
    /// write.
    /// </summary>
    private void DumpUbxMessageToLog(byte[] Msg, bool force)
    {
      if (!IsWriteUBXLog) return;
      _ubxmsgbuffer.AddRange(Msg);
      if (!force && _ubxmsgbuffer.Count < 128) return;
      using (Stream stream = new FileStream(LogNameUBX, FileMode.Append))
      using (var w = new BinaryWriter(stream))
      {
        w.Write(_ubxmsgbuffer.ToArray());
        w.Flush();
        w.Close();
        _ubxmsgbuffer.Clear();
      }
    }

    /// <summary>
    /// Ticks the first item of the given category. While the NMEA dialog is resumed, the call
    /// returns at once, so incoming traffic leaves the boxes alone while the user edits them.
    /// </summary>
    private void SetNmeaTypeSelection(MessageTypeNmea type, bool isCheck)
    {
      if (DialogNmeaSettings != null && DialogNmeaSettings.IsResumed) return;

      foreach (NmeaItem nmeaItem in CategoriesNMEAlist)
      {
        if (nmeaItem.Category != type) continue;
        nmeaItem.IsChecked = isCheck;
        break;
      }
    }

    /// <summary>
    /// A type lives in exactly one of the three lists, so all three are searched. Each break ends
    /// only its own loop.
    /// </summary>
    private void SetUbxTypeSelection(MessageTypeUbx type, bool isCheck)
    {
      if (DialogUbxSettings != null && DialogUbxSettings.IsResumed) return;

      foreach (UbxItem ubxItem in CategoriesUBXlistNAV)
      {
        if (ubxItem.Category != type) continue; 
        ubxItem.IsChecked = isCheck;
        break;
      }      
      foreach (UbxItem ubxItem in CategoriesUBXlistESF)
      {
        if (ubxItem.Category != type) continue;
        ubxItem.IsChecked = isCheck;
        break;
      }
      foreach (UbxItem ubxItem in CategoriesUBXlistRXM)
      {
        if (ubxItem.Category != type) continue;
        ubxItem.IsChecked = isCheck;
        break;
      }
    }

    /// <summary>
    /// Latest CFG-GNSS reply. It is null until the first reply and after a close or disconnect, and
    /// the open and connect paths keep polling while it is null.
    /// </summary>
    NmeaParser.Ubx.CFGGNSS gnssConfig;
    public NmeaParser.Ubx.CFGGNSS GnssConfig
    {
      get { return gnssConfig; }
      private set { gnssConfig = value; }
    }
    /// <summary>
    /// Latest MON-VER reply, cleared and polled the same way as GnssConfig.
    /// </summary>
    NmeaParser.Ubx.MONVER monVer;
    public NmeaParser.Ubx.MONVER MonVer
    {
      get { return monVer; }
      private set { monVer = value; }
    }

    /// <summary>
    /// Starts with an empty handler, so Invoke in OnUbxParse always has a target. OnSatInfoChange
    /// has no default handler.
    /// </summary>
    public event EventHandler OnChangeDataEventCfgGnss = (s, a) => { };
    public event EventHandler<Gpgsv> OnSatInfoChange;
    /// <summary>
    /// Called by the NMEA device for each parsed sentence while holding _lockobj. The type tests
    /// are independent ifs rather than else-ifs. RMC, GGA and GSA also go to the map, GGA text goes
    /// to NTRIP, and GSV goes to OnSatInfoChange. Exceptions are logged together with the message
    /// type.
    /// </summary>
    public void OnNmeaParse(object sender, NmeaParser.NmeaMessageReceivedEventArgs args)
    {
      lock (_lockobj)
      {
        try
        {
          NmeaMessage message = args.Message;
          if (message == null) return;
          if (message is Gpgsa)
          {
            SetNmeaTypeSelection(MessageTypeNmea.GxGSA, true);
            _ = frmMap?.AddMessage?.Invoke(message);
          }
          if (message is Gprmc)
          {
            SetNmeaTypeSelection(MessageTypeNmea.GxRMC, true);
            // With no map fragment the result is null, so the mock-location timer stops sending a
            // point until the map returns one.
            LastOsmPointPrp = frmMap?.AddMessage?.Invoke(message);
          }
          if (message is Gpgga)
          {
            SetNmeaTypeSelection(MessageTypeNmea.GxGGA, true);
            _ = frmMap?.AddMessage?.Invoke(message);
            // The NTRIP client keeps only the latest GGA sentence.
            ntripClientService.LastGga = (message as Gpgga).ToString();
          }
          if (message is Gpgsv)
          {
            SetNmeaTypeSelection(MessageTypeNmea.GxGSV, true);            
            OnSatInfoChange.Invoke(this, message as Gpgsv);
          }
          if (message is Gpgst) SetNmeaTypeSelection(MessageTypeNmea.GxGST, true);
          if (message is Gpgll) SetNmeaTypeSelection(MessageTypeNmea.GxGLL, true);
          if (message is GxGRS) SetNmeaTypeSelection(MessageTypeNmea.GxGRS, true);
          if (message is GxGNS) SetNmeaTypeSelection(MessageTypeNmea.GxGNS, true);
          if (message is GxDTM) SetNmeaTypeSelection(MessageTypeNmea.GxDTM, true);
          if (message is GxGBS) SetNmeaTypeSelection(MessageTypeNmea.GxGBS, true);
          if (message is GxVTG) SetNmeaTypeSelection(MessageTypeNmea.GxVTG, true);
          if (message is GxZDA) SetNmeaTypeSelection(MessageTypeNmea.GxZDA, true);
          if (message is GxVLW) SetNmeaTypeSelection(MessageTypeNmea.GxVLW, true);
          if (message is NmeaParser.Nmea.Gps.PUBX) SetNmeaTypeSelection(MessageTypeNmea.PUBX, true);
        }
        catch (Exception ex)
        {
          Log.Error("Error in OnNmeaParse", ex.Message + " " + args.Message.MessageType);
        }
      }
    }

    /// <summary>
    /// Called by the UBX device for each parsed frame while holding lockobjUbx. It ticks the
    /// matching check item, decodes MON-VER into version strings, and stores CFG-GNSS, then raises
    /// OnChangeDataEventCfgGnss so an open configure dialog refreshes.
    /// </summary>
    private void OnUbxParse(object sender, NmeaParser.UbxMessageReceivedEventArgs args)
    {
      lock (lockobjUbx)
      {
        try
        {
          NmeaParser.Ubx.UbxMessage message = args.Message;
          if (message == null) return;
          if (message is NmeaParser.Ubx.NAVPVT)
            SetUbxTypeSelection(MessageTypeUbx.NAV_PVT, true);
          if (message is NmeaParser.Ubx.NAVPOSLLH)
            SetUbxTypeSelection(MessageTypeUbx.NAV_POSLLH, true);
          if (message is NmeaParser.Ubx.NAVATT)
            SetUbxTypeSelection(MessageTypeUbx.NAV_ATT, true);
          if (message is NmeaParser.Ubx.ESFMEAS)
            SetUbxTypeSelection(MessageTypeUbx.ESF_MEAS, true);
          if (message is NmeaParser.Ubx.ESFSTATUS)
            SetUbxTypeSelection(MessageTypeUbx.ESF_STATUS, true);
          if (message is NmeaParser.Ubx.RXMRAWX)
            SetUbxTypeSelection(MessageTypeUbx.RXM_RAWX, true);
          if (message is NmeaParser.Ubx.RXMSFRBX)
            SetUbxTypeSelection(MessageTypeUbx.RXM_SFRBX, true);
          if (message is NmeaParser.Ubx.MONVER)
          {
            MonVer = message as NmeaParser.Ubx.MONVER;
            UbloxHwVer = Encoding.ASCII.GetString(MonVer.HwVersion).Replace("\0", string.Empty);
            UbloxSwVer = Encoding.ASCII.GetString(MonVer.SwVersion).Replace("\0", string.Empty);
            var sb = new StringBuilder();
            // Each of the CountData extension entries becomes one line of UbloxExtencion, decoded
            // as ASCII with its NUL padding removed.
            for (int i = 0; i < MonVer.CountData; i++)
            {
              string extencion = Encoding.ASCII.GetString(MonVer.Extension[i]).Replace("\0", string.Empty);
              sb.AppendLine($"{extencion}");
            }
            UbloxExtencion = sb.ToString();
          }
          if (message is NmeaParser.Ubx.CFGGNSS)
          {
            GnssConfig = message as NmeaParser.Ubx.CFGGNSS;
            OnChangeDataEventCfgGnss.Invoke(this, null);
          }
        }
        catch (Exception ex)
        {
          Log.Error("Error in OnUbxParse", ex.Message + " " + args.Message.MessageType);
        }
      }
    }


    /// <summary>
    /// Binds the mock-location service with AutoCreate. The flag is set only when BindService
    /// reports success, and a second call while bound does nothing.
    /// </summary>
    private void BindService()
    {
     if (!_isBoundMocLoc && _mainActivity.BindService(
          new Intent(_mainActivity, typeof(UbloxDroidService)),
          _mainActivity.UbloxServiceConnection, Bind.AutoCreate))
      {
                _isBoundMocLoc = true;
      }
    }
    /// <summary>
    /// Stops and unbinds the service, then clears the flag so that a later BindService can bind
    /// again.
    /// </summary>
    public void UnbindService()
    {
      if (_isBoundMocLoc)
      {
                _mainActivity.StopService(new Intent(_mainActivity, typeof(UbloxDroidService)));
                _mainActivity.UnbindService(_mainActivity.UbloxServiceConnection);
                _isBoundMocLoc = false;
      }
    }

    /// <summary>
    /// Ticks every 500 ms with AutoReset, and runs SendPointToMocLocation on a thread-pool thread
    /// rather than the UI thread.
    /// </summary>
    public System.Timers.Timer TimerMocLocation;
    public override void OnDestroy()
    {
      UnbindService();
      base.OnDestroy();

    }
    /// <summary>
    /// Runs its setup only on the first call. It wires the socket listener, creates the mock timer,
    /// builds the check lists, looks up the sibling fragments, inflates the layout, fills the
    /// spinners and attaches every button handler.
    /// </summary>
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      if (view != null) return view;

      // The listener passes its buffer and the count of valid bytes, so only the first length
      // bytes are sent. For example, a 1024-byte buffer with length 37 sends 37 bytes.
      AsynchronousSocketListener.OnDataReceived += (data, length) =>
      {
        SendDataToDevice(data.Take(length).ToArray());
      };

      _appPreferance = new AppPreferences(Android.App.Application.Context);

      TimerMocLocation = new System.Timers.Timer(500);
      TimerMocLocation.AutoReset = true;
      TimerMocLocation.Elapsed += SendPointToMocLocation;

      #region init nmea categories
      // Each label's index becomes its MessageTypeNmea value, so the array order must match that
      // enum's numbering.
      for (int i = 0; i < categoriesNmea.Length; i++)
      {
        CategoriesNMEAlist.Add(new NmeaItem(categoriesNmea[i], false, (MessageTypeNmea)i));
      }
      #endregion

      #region init ubx categories
      // n keeps counting across all three UBX arrays instead of restarting for each one.
      int n = 0;
      foreach (string s in categoriesUbxESF)
      {
        CategoriesUBXlistESF.Add(new UbxItem(s, false, (MessageTypeUbx)n));
        n++;
      }
      foreach (string s in categoriesUbxNAV)
      {
        CategoriesUBXlistNAV.Add(new UbxItem(s, false, (MessageTypeUbx)n));
        n++;
      }
      foreach (string s in categoriesUbxRXM)
      {
        CategoriesUBXlistRXM.Add(new UbxItem(s, false, (MessageTypeUbx)n));
        n++;
      }
      #endregion

      _mainActivity = this.Activity as MainActivity;

      if (_mainActivity != null)
      {
        // The fragment positions in the adapter are fixed indexes. They must match the adapter's
        // order: 0 main, 1 map, 2 satellites, 3 NMEA, 4 UBX.
        frmtNmea = (FragmentNMEA)_mainActivity.fragmentAdapter.GetItem(3);
        frmUbx = (FragmentUBX)_mainActivity.fragmentAdapter.GetItem(4);
        frmMap = (FragmentMap)_mainActivity.fragmentAdapter.GetItem(1);
        frmView = (FragmentView)_mainActivity.fragmentAdapter.GetItem(2);
      }

      view = inflater.Inflate(Resource.Layout.fragmant_main, container, false);

      CountText = (TextView)view.FindViewById(Resource.Id.textViewCount);
      // Saves the default colours before UpdateStatus starts flashing the counter.
      CountTextColors = CountText.TextColors;

      Spinner spinnersSerialSelection = (Spinner)view.FindViewById(Resource.Id.spinnersSerialSelection);
      adapterSerial = new SerialPortAdapter(Activity.ApplicationContext, Activity);
      spinnersSerialSelection.Adapter = adapterSerial;
      // Started without awaiting, so the spinner fills in once the driver probe completes.
      _ = PopulateListAsync(true);


      ArrayAdapter adaptersspeed = ArrayAdapter.CreateFromResource(
              Activity, Resource.Array.array_speeds, Resource.Layout.support_simple_spinner_dropdown_item);
      adaptersspeed.SetDropDownViewResource(Resource.Layout.support_simple_spinner_dropdown_item);
      Spinner spinners = (Spinner)view.FindViewById(Resource.Id.spinnersSpeed);
      spinners.Adapter = adaptersspeed;
      // Restores the baud-rate and update-rate positions that BeginListenForData saved at the last
      // open.
      spinners.SetSelection(_appPreferance.GetSelectedBoudSpeed());

      ArrayAdapter adaptershz = ArrayAdapter.CreateFromResource(
               Activity, Resource.Array.array_hz, Resource.Layout.support_simple_spinner_dropdown_item);
      adaptershz.SetDropDownViewResource(Resource.Layout.support_simple_spinner_dropdown_item);
      Spinner spinnerhz = (Spinner)view.FindViewById(Resource.Id.spinnersHz);
      spinnerhz.Adapter = adaptershz;
      spinnerhz.SetSelection(_appPreferance.GetSelectedHzSpeedp());


      btnOpen = view.FindViewById<Button>(Resource.Id.btnOpen);
      btnSleep = view.FindViewById<Button>(Resource.Id.btnSleep);
      btnWakeUp = view.FindViewById<Button>(Resource.Id.btnwakeUp);
      btnNmeaConfiguration = view.FindViewById<Button>(Resource.Id.btnNmeaConfiguration);
      btnUbxConfiguration = view.FindViewById<Button>(Resource.Id.btnUbxConfiguration);
      btnResetToDefault = view.FindViewById<Button>(Resource.Id.btnResetToDefault);
      btnSaveConfiguration = view.FindViewById<Button>(Resource.Id.btnSaveConfiguration);
      btnConfigure = view.FindViewById<Button>(Resource.Id.btnConfigure);
      btnNtripCfg = view.FindViewById<Button>(Resource.Id.btnNTRIPCfg);
      btnMockLocation = view.FindViewById<Button>(Resource.Id.btnMockLocation);
      btnBluetooth = view.FindViewById<Button>(Resource.Id.btnBluetooth);

      // Configuration buttons stay disabled until a link opens. Open and Bluetooth are never
      // disabled here.
      SetButtonsStates(false);

      btnWakeUp.Click += (a, b) =>
      {
        SendDataToDevice(GpsPortCommands.getWakeUpCommand());
      };

      btnSleep.Click += (a, b) =>
      {
        SendDataToDevice(GpsPortCommands.getSleepCommand());
      };

      // After YES, sends the factory-revert command and clears every check item, because the
      // chip's output set changes. Items are ticked again as their messages arrive.
      btnResetToDefault.Click += (a, b) =>
      {
        ShowYesNoMessage("Reset to factory settings?", "Reset to default", () =>
        {
          SendDataToDevice(Configuration_CFG.getReverToDefaultConfigurationCommand());
          ResetNmeaCategoriesState();
          ResetUbxCategoriesState();
        });
      };

      btnSaveConfiguration.Click += (a, b) =>
      {
        ShowYesNoMessage("Save the current configuration to the chip?", "Save the current configuration", () =>
        {
          SendDataToDevice(Configuration_CFG.getSaveCurrentConfigurationCommand());
          ResetNmeaCategoriesState();
          ResetUbxCategoriesState();
        });
      };

      // The dialog starts with the cached GnssConfig, which may be null. The CFG-GNSS poll sent
      // next brings a reply that reaches the dialog through OnChangeDataEventCfgGnss.
      btnConfigure.Click += (a, b) =>
      {
        DialogAllSettings = ConfigureDialog.NewInstance(gnssConfig, (d) => { SendDataToDevice(d); });
        SendDataToDevice(CFG_GNSS.GetGnssCfg());
        DialogAllSettings.Show(FragmentManager, "dialogConfig");
      };

      // Each chunk of correction data flashes the counter green and is written to the device.
      ntripClientService = new NtripClientService();
      ntripClientService.StreamDataReceivedEvent += (o, data) =>
      {
        UpdateStatus ( isNtrip: true);
        SendDataToDevice(data.DataStream);
      };

      btnNtripCfg.Click += (a, b) =>
      {
        DialogNtripSettings = ConfigureNtripDialog.NewInstance((status) => { NtripServiceStatus(status); }, ntripClientService);
        DialogNtripSettings.Show(FragmentManager, "dialogNtripConfig");
      };

      // Clears the check lists, then opens or closes through BeginListenForData. Because the
      // continuation is an async lambda, the outer await finishes when the polling reaches its
      // first delay, and the rest of the polling carries on after that. After a close, IsOpenPort
      // is false, so no polling happens.
      btnOpen.Click += async (sender, e) =>
      {
        ResetNmeaCategoriesState();
        ResetUbxCategoriesState();

        await BeginListenForData().ContinueWith(async a =>
        {
          if (IsOpenPort)
          {
            int maxSendCount = 5;
            while (MonVer == null)
            {
              SendDataToDevice(MON_VER.GetVersion());
              await System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(200));
              // With no reply, this sends MON-VER five times, about a second in all, and the next
              // loop sends CFG-GNSS ten times, about two seconds. Either loop ends early once its
              // reply has been parsed.
              if (--maxSendCount == 0) break;
            }
            maxSendCount = 10;
            while (GnssConfig == null)
            {
              SendDataToDevice(CFG_GNSS.GetGnssCfg());
              await System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(200));
              if (--maxSendCount == 0) break;
            }
          }
        });

      };

      // The dialog gets the NMEA check list, and its callback sends the commands, saving them to
      // the chip when RemainConfig is true.
      btnNmeaConfiguration.Click += (a, b) =>
      {
        DialogNmeaSettings = NmeaDialog.NewInstance(CategoriesNMEAlist, (RemainConfig) => { ConfigureChipNmea(RemainConfig); });
        DialogNmeaSettings.Show(FragmentManager, "dialogNMEA");
      };


      // Each click builds a new Bluetooth dialog. Its received bytes go through the same
      // ProcessByte parser and to the socket clients. Connect and disconnect mirror the open and
      // close steps of BeginListenForData.
      btnBluetooth.Click += async (a, b) =>
      {
        BluetoothDialog = GpsChipConfigurator.BluetoothDialog.NewInstance(_mainActivity);

        BluetoothDialog.Show(FragmentManager, "dialogBlth");
        BluetoothDialog.StreamRead = (o) =>
        {
          UpdateReceivedData(o);
          AsynchronousSocketListener.Send(o);
        };
        BluetoothDialog.OnConnectDisconnect = async (d) =>
        {
          if (d)
          {
            ResetNmeaCategoriesState();
            ResetUbxCategoriesState();
            IsOpenPort = true;
            // Disposing the previous timer first keeps a second status refresh from running
            // alongside the new one.
            statusInvalidateTimer?.Dispose();
            statusInvalidateTimer = new System.Threading.Timer(new TimerCallback((state) =>
            {
              UpdateStatus(false);
            }), null, 0, 1000);

            Activity.RunOnUiThread(() =>
            {
              SetButtonsStates(true);
            });

            int maxSendCount = 5;
            while (MonVer == null)
            {
              SendDataToDevice(MON_VER.GetVersion());
              await System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(200));
              if (--maxSendCount == 0) break;
            }
            maxSendCount = 10;
            while (GnssConfig == null)
            {
              SendDataToDevice(CFG_GNSS.GetGnssCfg());
              await System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(200));
              if (--maxSendCount == 0) break;
            }
          }
          else
          {
            IsOpenPort = false;
            statusInvalidateTimer?.Dispose();
            // Clearing the counters and cached replies makes the next connect poll MON-VER and
            // CFG-GNSS again.
            CountNmea = CountUbx = 0;
            GnssConfig = null;
            MonVer = null;
            this.Activity.RunOnUiThread(() =>
            {
              SetButtonsStates(false);
              frmView?.ResetView();
            });
          }
        };

        // Fresh parser devices are created and opened on every dialog open, and they replace the
        // fields used by ProcessByte.
        nmeadevice = new StreamDeviceNMEA(srcstreamNMEA);
        nmeadevice.MessageReceived += OnNmeaParse;
        await nmeadevice.OpenAsync();

        ubxdevice = new StreamDeviceUBX(srcstreamUBX);
        ubxdevice.MessageReceived += OnUbxParse;
        await ubxdevice.OpenAsync();

      };

      btnUbxConfiguration.Click += (a, b) =>
      {
        DialogUbxSettings = UbxDialog.NewInstance(CategoriesUBXlistESF, CategoriesUBXlistNAV, CategoriesUBXlistRXM,
          (RemainConfig) => { ConfigureChipUbx(RemainConfig); });
        DialogUbxSettings.Show(FragmentManager, "dialogUBX");

      };

      // Starting needs mock locations to be allowed for this app, otherwise only a toast is shown.
      // Start binds the service and runs the 500 ms timer, and Stop reverses both in the opposite
      // order.
      btnMockLocation.Click += (a, b) =>
      {
       if (!_isBoundMocLoc)
       {
         if (IsMockLocationEnabled())
         {
                    BindService();
                    btnMockLocation.Text = "Stop Mock Location";
                    TimerMocLocation.Start();
                }
         else Toast.MakeText(_mainActivity, "Android Mock Location not enabled!",
                 ToastLength.Short).Show();
       }
       else
       {
                TimerMocLocation.Stop();
                UnbindService();
                btnMockLocation.Text = "Start Mock Location";
            }
      };



      OnChangeDataEventCfgGnss += (sender, e) =>
      {
        DialogAllSettings?.UpdateSettings(GnssConfig);
      };

      base.OnCreateView(inflater, container, savedInstanceState);
      return view;
    }

    /// <summary>
    /// On API 23 and later, checks whether the app-ops entry android:mock_location is allowed for
    /// this uid and package. Earlier versions read the secure MockLocation setting, where any value
    /// other than "0" counts as enabled. Any exception gives false.
    /// </summary>
    public bool IsMockLocationEnabled()
    {
      bool isMockLocation = false;
      try
      {
        //if marshmallow or above
        if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
        {
          AppOpsManager opsManager = (AppOpsManager)_mainActivity.GetSystemService(Context.AppOpsService);
          isMockLocation = (opsManager.CheckOp("android:mock_location", Process.MyUid(), _mainActivity.PackageName) == AppOpsManagerMode.Allowed);
        }
        else
        {
          isMockLocation = !Android.Provider.Settings.Secure.GetString(_mainActivity.ContentResolver, Android.Provider.Settings.Secure.MockLocation).Equals("0");
        }
      }
      catch (Exception e)
      {
        return isMockLocation;
      }
      return isMockLocation;
    }

    /// <summary>
    /// Writes the same bytes to every link that is present: UART, then Bluetooth, then USB. If one
    /// write throws, the links after it are skipped and the counter flashes red.
    /// </summary>
    public void SendDataToDevice(byte[] sendData)
    {
      try
      {
        gpsport?.SendCommand(sendData);
        BluetoothDialog?.SendData(sendData);
        if (selectedPort?.UsbPort != null) WriteDataToUsb(sendData);
      }
      catch (Exception)
      {
                UpdateStatus(false, error: true);
      }
    }
    public void NtripServiceStatus(string status)
    {
    }
    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
      base.OnViewCreated(view, savedInstanceState);
    }
    /// <summary>
    /// Touches Android views, so callers outside OnCreateView wrap it in RunOnUiThread.
    /// </summary>
    void SetButtonsStates(bool state)
    {
      btnSleep.Enabled = state;
      btnWakeUp.Enabled = state;
      btnNmeaConfiguration.Enabled = state;
      btnUbxConfiguration.Enabled = state;
      btnResetToDefault.Enabled = state;
      btnSaveConfiguration.Enabled = state;
      btnConfigure.Enabled = state;
      btnNtripCfg.Enabled = state;
      btnMockLocation.Enabled = state;
    }

    void ResetNmeaCategoriesState()
    {
      foreach (var item in CategoriesNMEAlist)
      {
        item.IsChecked = false;
      }
    }
    void ResetUbxCategoriesState()
    {
      foreach (var item in CategoriesUBXlistESF)
      {
        item.IsChecked = false;
      }
      foreach (var item in CategoriesUBXlistNAV)
      {
        item.IsChecked = false;
      }
      foreach (var item in CategoriesUBXlistRXM)
      {
        item.IsChecked = false;
      }
    }

    /// <summary>
    /// Sends an enable or a disable command for every listed UBX type, going through the ESF, RXM
    /// and NAV lists, so each type ends up in the state its box shows.
    /// </summary>
    void ConfigureChipUbx(bool RemainConfig)
    {
      foreach (UbxItem item in CategoriesUBXlistESF)
      {
        switch (item.Category)
        {
          case MessageTypeUbx.ESF_MEAS:
            if (item.IsChecked) SendDataToDevice(ESF_MEAS.getEnableESFMEAS());
            else SendDataToDevice(ESF_MEAS.getDisableESFMEAS());
            break;

          case MessageTypeUbx.ESF_STATUS:
            if (item.IsChecked) SendDataToDevice(ESF_STATUS.getEnableESFSTATUS());
            else SendDataToDevice(ESF_STATUS.getDisableESFSTATUS());
            break;
        }
      }

      foreach (UbxItem item in CategoriesUBXlistRXM)
      {
        switch (item.Category)
        {
          case MessageTypeUbx.RXM_RAWX:
            SendDataToDevice(item.IsChecked ? RXM_RAWX.getEnableRXMRAWX() : RXM_RAWX.getDisableRXMRAWX());
            break;

          case MessageTypeUbx.RXM_SFRBX:
            SendDataToDevice(item.IsChecked ? RXM_SFRBX.getEnableRXMSFRBX() : RXM_SFRBX.getDisableRXMSFRBX());
            break;
        }
      }

      foreach (UbxItem item in CategoriesUBXlistNAV)
      {
        switch (item.Category)
        {
          case MessageTypeUbx.NAV_PVT:
            SendDataToDevice(item.IsChecked ? NAV_PVT.getEnableNAVPVT() : NAV_PVT.getDisableNAVPVT());
            break;
          case MessageTypeUbx.NAV_POSLLH:
            SendDataToDevice(item.IsChecked ? NAV_POSLLH.getEnableNAVPOSLLH() : NAV_POSLLH.getDisableNAVPOSLLH());
            break;
          case MessageTypeUbx.NAV_ATT:
            SendDataToDevice(item.IsChecked ? NAV_ATT.getEnableNAVATT() : NAV_ATT.getDisableNAVATT());
            break;
        }
      }
      // The save command comes after all the enable and disable commands, so the stored
      // configuration includes them.
      if (RemainConfig) SendDataToDevice(Configuration_CFG.getSaveCurrentConfigurationCommand());
    }

    /// <summary>
    /// Sends an enable or a disable command for every NMEA type. The single PUBX box switches
    /// sub-messages 00, 01, 03, 04, 05 and 06 together.
    /// </summary>
    void ConfigureChipNmea(bool RemainConfig)
    {
      foreach (NmeaItem item in CategoriesNMEAlist)
      {
        switch (item.Category)
        {
          case MessageTypeNmea.GxDTM:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxDTM : NMEA.disableGxDTM);
            break;
          case MessageTypeNmea.GxGBS:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGBS : NMEA.disableGxGBS);
            break;
          case MessageTypeNmea.GxGGA:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGGA : NMEA.disableGxGGA);
            break;
          case MessageTypeNmea.GxGLL:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGLL : NMEA.disableGxGLL);
            break;
          case MessageTypeNmea.GxGNS:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGNS : NMEA.disableGxGNS);
            break;
          case MessageTypeNmea.GxGRS:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGRS : NMEA.disableGxGRS);
            break;
          case MessageTypeNmea.GxGSA:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGSA : NMEA.disableGxGSA);
            break;
          case MessageTypeNmea.GxGST:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGST : NMEA.disableGxGST);
            break;
          case MessageTypeNmea.GxGSV:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxGSV : NMEA.disableGxGSV);
            break;
          case MessageTypeNmea.GxRMC:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxRMC : NMEA.disableGxRMC);
            break;
          case MessageTypeNmea.GxVLW:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxVLW : NMEA.disableGxVLW);
            break;
          case MessageTypeNmea.GxVTG:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxVTG : NMEA.disableGxVTG);
            break;
          case MessageTypeNmea.GxZDA:
            SendDataToDevice(item.IsChecked ? NMEA.enableGxZDA : NMEA.disableGxZDA);
            break;
          case MessageTypeNmea.PUBX:
            if (item.IsChecked)
            {
              SendDataToDevice(PUBX.enablePUBX00);
              SendDataToDevice(PUBX.enablePUBX01);
              SendDataToDevice(PUBX.enablePUBX03);
              SendDataToDevice(PUBX.enablePUBX04);
              SendDataToDevice(PUBX.enablePUBX05);
              SendDataToDevice(PUBX.enablePUBX06);
            }
            else
            {
              SendDataToDevice(PUBX.disablePUBX00);
              SendDataToDevice(PUBX.disablePUBX01);
              SendDataToDevice(PUBX.disablePUBX03);
              SendDataToDevice(PUBX.disablePUBX04);
              SendDataToDevice(PUBX.disablePUBX05);
              SendDataToDevice(PUBX.disablePUBX06);
            }
            break;
        }
      }

      if (RemainConfig) SendDataToDevice(Configuration_CFG.getSaveCurrentConfigurationCommand());
    }

    /// <summary>
    /// The device list is filled once OnCreateView has made its adapter. The detach receiver is
    /// registered in OnResume and unregistered in OnPause.
    /// </summary>
    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);

      usbManager = Activity.GetSystemService(Context.UsbService) as UsbManager;

      detachedReceiver = new UsbDeviceDetachedReceiver(this);

    }
    /// <summary>
    /// True only between a successful BindService and UnbindService. The mock-location button reads
    /// it to choose between start and stop.
    /// </summary>
    private bool _isBoundMocLoc;
    private BroadcastReceiver detachedReceiver;
    public override void OnResume()
    {
      base.OnResume();
      // Registered on every resume and unregistered in OnPause, so detach broadcasts reach the
      // fragment only while it is in the foreground.
      Activity.RegisterReceiver(detachedReceiver, new IntentFilter(UsbManager.ActionUsbDeviceDetached));
    }
    public override void OnPause()
    {
      base.OnPause();
      var broadcastReceiver = detachedReceiver;
      if (broadcastReceiver != null)
      {
        Activity.UnregisterReceiver(broadcastReceiver);
      }
    }
    /// <summary>
    /// selectedPort is picked at open time; its UsbPort is null for UART path entries. port and
    /// serialIoManager are used only on the USB path.
    /// </summary>
    private SerialPortAdapter adapterSerial;
    private SerialPortItem selectedPort;
    private UsbManager usbManager;
    private UsbSerialPort port;
    private SerialInputOutputManager serialIoManager;
    /// <summary>
    /// Toggles the connection. On open it reads the rate and baud spinners as integers and saves
    /// their positions. It then starts the USB reader or the UART port, opens fresh parser devices,
    /// sets IsOpenPort and starts the status timer. On close it releases whichever link is open.
    /// Errors are shown through ShowMessage, which also restores the Open button while IsOpenPort
    /// is still false.
    /// </summary>
    async Task BeginListenForData()
    {
      if (!IsOpenPort)
      {
        try
        {
          Activity.RunOnUiThread(() =>
          {
            btnOpen.Text = "Wait...";
            btnOpen.Enabled = false;
          });
          Spinner spinnersspeeds = (Spinner)Activity.FindViewById(Resource.Id.spinnersSpeed);
          // The spinner items are parsed as plain integers, so a non-numeric entry throws and ends
          // up in the general catch.
          int gps_speed = int.Parse(spinnersspeeds.SelectedItem.ToString());
          Spinner spinnershz = (Spinner)Activity.FindViewById(Resource.Id.spinnersHz);
          int gps_hz = int.Parse(spinnershz.SelectedItem.ToString());
          _appPreferance.SaveSelectedHzSpeedp(spinnershz.SelectedItemPosition);
          _appPreferance.SaveSelectedBoudSpeedp(spinnersspeeds.SelectedItemPosition);

          Spinner spinnerSerialSelection = (Spinner)Activity.FindViewById(Resource.Id.spinnersSerialSelection);

          selectedPort = adapterSerial.GetItem(spinnerSerialSelection.SelectedItemPosition);

          if (selectedPort.UsbPort != null)
          {
            if (await usbManager.RequestPermissionAsync(selectedPort.UsbPort.Driver.Device,Activity.ApplicationContext))
            {
              await StartUsbRead(new UsbSerialPortInfo(selectedPort.UsbPort), gps_speed);

              // Only 1, 2, 5 and 10 Hz have commands, so any other value sends nothing here. The
              // same holds for baud rates missing from the switch below.
              switch (gps_hz)
              {
                case 1:
                  WriteDataToUsb(GpsPortCommands.getSetGz1());
                  break;
                case 2:
                  WriteDataToUsb(GpsPortCommands.getSetGz2());
                  break;
                case 5:
                  WriteDataToUsb(GpsPortCommands.getSetGz5());
                  break;
                case 10:
                  WriteDataToUsb(GpsPortCommands.getSetGz10());
                  break;
              }
              // Blocks the current thread for 50 ms, leaving a gap between the rate command and
              // the baud-rate command.
              System.Threading.Thread.Sleep(50);
              switch (gps_speed)
              {
                case 9600:
                  WriteDataToUsb(GpsPortCommands.getSetBoundRate9600());
                  break;
                case 19200:
                  WriteDataToUsb(GpsPortCommands.getSetBoundRate19200());
                  break;
                case 38400:
                  WriteDataToUsb(GpsPortCommands.getSetBoundRate38400());
                  break;
                case 57600:
                  WriteDataToUsb(GpsPortCommands.getSetBoundRate57600());
                  break;
                case 115200:
                  WriteDataToUsb(GpsPortCommands.getSetBoundRate115200());
                  break;
              }
            }
          }
          else
          {
            string portName = selectedPort.NamePort;
            gpsport = new GpsPort(portName);
            // The spinner numbers are cast directly to the enums. For example, 115200 becomes
            // (BaudRateSpeed)115200, so those enums need members with these numeric values.
            if (gpsport.OpenAndConfigurePort((BaudRateSpeed)gps_speed, (HzSpeed)gps_hz))
            {
              // The handlers are attached only when the port opened, and they are detached again
              // on close.
              gpsport.DataReceivedNmea += DataReceivedNmea;
              gpsport.DataReceivedUbx += DataReceivedUbx;
            }
          }

          nmeadevice = new StreamDeviceNMEA(srcstreamNMEA);
          nmeadevice.MessageReceived += OnNmeaParse;
          await nmeadevice.OpenAsync();

          ubxdevice = new StreamDeviceUBX(srcstreamUBX);
          ubxdevice.MessageReceived += OnUbxParse;
          await ubxdevice.OpenAsync();

          IsOpenPort = true;
          statusInvalidateTimer = new System.Threading.Timer(new TimerCallback((state) =>
          {
            UpdateStatus(false);
          }), null, 0, 1000);

          Activity.RunOnUiThread(() =>
          {
            btnOpen.Text = "Close";
            btnOpen.Enabled = true;
            SetButtonsStates(true);
          });
        }
        catch (DllNotFoundException dllEx)
        {
          ShowMessage(dllEx.Message, "Library not found");
        }
        catch (UartPortException uartEx)
        {
          ShowMessage(uartEx.Message, "Port error");
        }
        catch (Exception ex2)
        {
          string error = ex2.InnerException == null ? ex2.Message : ex2.InnerException.Message;
          ShowMessage(error, "Error");
        }
      }
      else
      {

        // Close path. It resets the UI, clears the cached replies, closes the UART port or the USB
        // IO manager (ignoring an IOException on close), stops the status timer, zeroes the
        // counters and resets the satellite view.
        Activity.RunOnUiThread(() =>
        {
          btnOpen.Text = "Open";
          SetButtonsStates(false);
        });
        this.monVer = null;
        this.GnssConfig = null;
        if (gpsport != null)
        {
          gpsport.DataReceivedNmea -= DataReceivedNmea;
          gpsport.DataReceivedUbx -= DataReceivedUbx;
          gpsport.ClosePort();
          gpsport = null;
        }
        else if (serialIoManager != null && serialIoManager.IsOpen)
        {
          global::Android.Util.Log.Info(TAG, "Stopping IO manager ..");
          try
          {
            serialIoManager.Close();
          }
          catch (Java.IO.IOException)
          {
          }
        }

        statusInvalidateTimer?.Dispose();
        CountNmea = CountUbx = 0;
        frmView?.ResetView();
        IsOpenPort = false;
      }
    }

    /// <summary>
    /// Finds the driver again by vendor and device id among the probed drivers and takes the
    /// requested port. The port is set to 8N1 at the chosen baud rate. Received data goes to
    /// ProcessByte and to the socket clients, and IO errors are shown on the UI thread. A missing
    /// driver throws into BeginListenForData's general catch.
    /// </summary>
    private async Task StartUsbRead(UsbSerialPortInfo portInfo, int baudRate)
    {
      var vendorId = portInfo.VendorId;
      var deviceId = portInfo.DeviceId;
      var portNumber = portInfo.PortNumber;

      global::Android.Util.Log.Info(TAG, $"VendorId: {vendorId} DeviceId: {deviceId} PortNumber: {portNumber}");

      var driver = (await FindAllDriversAsync(usbManager)).FirstOrDefault(d => d.Device.VendorId == vendorId && d.Device.DeviceId == deviceId);

      if (driver == null)
        throw new Exception("Driver specified in extra tag not found.");

      port = driver.Ports[portNumber];

      if (port == null)
      {
        ShowMessage("No serial device.", "USB Serial port");
        return;
      }
      Log.Info(TAG, "port=" + port);

      serialIoManager = new SerialInputOutputManager(port)
      {
        BaudRate = baudRate,
        DataBits = 8,
        StopBits = StopBits.One,
        Parity = Hoho.Android.UsbSerial.Driver.Parity.None
      };

      serialIoManager.DataReceived += (sender, e) =>
      {
        UpdateReceivedData(e.Data);
        AsynchronousSocketListener.Send(e.Data);

      };
      serialIoManager.ErrorReceived += (sender, e) =>
      {
         Activity.RunOnUiThread(() =>
        {
          var exception = (System.Exception)e.ExceptionObject;
          ShowMessage("Error Received. " + exception.Message, "USB Serial port error.");
        });

      };

      Log.Info(TAG, "Starting IO manager ..");
      try
      {
        serialIoManager.Open(usbManager, 8192);
      }
      catch (Java.IO.IOException ioEx)
      {
        ShowMessage(ioEx.Message, "Error opening USB Serial device");
      }
    }
    /// <summary>
    /// Writes only while the IO manager is open, waiting up to WRITE_WAIT_MILLIS.
    /// </summary>
    void WriteDataToUsb(byte[] data)
    {
      if (serialIoManager.IsOpen)
        port.Write(data, WRITE_WAIT_MILLIS);
    }


    /// <summary>
    /// State of the UBX frame parser, which runs steps 0 to 8. The steps are sync 0xB5, sync 0x62,
    /// class, id, length low byte, length high byte, payload, then ck_a and ck_b. UBX_AllDataBuffer
    /// gathers the whole frame: six header bytes, the payload and two checksum bytes.
    /// </summary>
    byte[] UBX_buffer;
    byte[] UBX_AllDataBuffer;

    int UBX_step = 0;
    byte UBX_class;
    byte UBX_id;
    byte UBX_ck_a;
    byte UBX_ck_b;
    /// <summary>
    /// Running 8-bit Fletcher sums over class, id, the length bytes and the payload. They are reset
    /// to zero after each frame and after a rejected length.
    /// </summary>
    byte ck_a;
    byte ck_b;

    byte UBX_payload_length_lo;
    byte UBX_payload_length_hi;
    int UBX_payload_counter = 0;
    int UBX_payload_counterAll = 0;

    int UBXlength = 0;

    /// <summary>
    /// Shows which parser owns the stream. While isUBX is set, bytes skip the NMEA collector, so a
    /// '$' inside a UBX payload does not start a sentence. While isNMEA is set, the UBX step
    /// machine is skipped.
    /// </summary>
    bool isNMEA = false;
    bool isUBX = false;

    /// <summary>
    /// Although 4096 bytes are allocated, sentences are cut off at 256 bytes, so the index never
    /// goes past 256.
    /// </summary>
    byte[] LineNMEA = new byte[4096];
    int Length = 0;



    /// <summary>
    /// Fed from the USB IO manager's DataReceived and from the Bluetooth StreamRead, and both share
    /// the single parser state below.
    /// </summary>
    void UpdateReceivedData(byte[] data)
    {
      foreach (byte b in data)
      {
        ProcessByte(b);
      }
    }

    /// <summary>
    /// Adds one byte to the running sums, wrapping through the byte casts. For example, ck_a 0xF0
    /// plus 0x20 gives 0x10, and ck_b then grows by 0x10.
    /// </summary>
    void ubx_checksum(byte ubx_data)
    {
      ck_a = (byte)(ck_a + ubx_data);
      ck_b = (byte)(ck_b + ck_a);
    }

    /// <summary>
    /// Computes the same sums over packet[offset..size-1]. The default offset of 2 skips the sync
    /// bytes, and the uint totals are masked to their low byte at the end. For 06 04 at indexes 2
    /// and 3 with size 4, ck_a is 0x0A and ck_b is 0x10.
    /// </summary>
    byte[] ubx_checksum(byte[] packet, int size, int offset = 2)
    {
      uint ck_a = 0, ck_b = 0;

      for (int i = offset; i < size; i++)
      {
        ck_a += packet[i];
        ck_b += ck_a;
      }
      return new[] { (byte)(ck_a & 0xFF), (byte)(ck_b & 0xFF) };
    }


    /// <summary>
    /// Checks an NMEA sentence against its checksum: the XOR of every character after the leading
    /// '$' up to '*', compared with the hex value that follows '*'. Sentences without '*' are
    /// rejected, and so are those whose text after '*' does not parse as hex.
    /// </summary>
    bool CheckChekSum(string msg)
    {
      int index_chh = msg.IndexOf('*');
      int ochh = -1;
      string res;
      if (index_chh >= 0)
      {
        // The collected line ends in LF because CR is dropped, so the text after '*' is something
        // like "03\n". HexNumber allows trailing white space, so it still parses.
        if (!int.TryParse(msg.Substring(index_chh + 1), System.Globalization.NumberStyles.HexNumber, null, out ochh))
          return false;
        res = msg.Substring(0, msg.IndexOf('*')); ;
      }
      else
        return false;


      if (ochh > -1)
      {
        byte check_sum = 0;
        // Starts at index 1 to leave out the '$'. For "$AB*03", 0x41 XOR 0x42 gives 0x03, which
        // matches.
        for (int i = 1; i < res.Length; i++)
        {
          check_sum ^= Convert.ToByte(res[i]);
        }
        if (ochh != check_sum)
        {
          return false;
        }
      }
      else return false;
      return true;

    }

    /// <summary>
    /// Each byte passes through two phases: the NMEA collector, unless a UBX frame is in progress,
    /// and then the UBX step machine, unless a sentence is in progress. The byte that ends a
    /// sentence therefore also reaches step 0, which reacts only to 0xB5. Any exception is
    /// swallowed so the reader keeps going.
    /// </summary>
    void ProcessByte(byte data)
    {
      try
      {

        if (!isUBX)
        {
          // A '$' that arrives inside a sentence is stored as an ordinary character rather than
          // restarting the sentence.
          if (data == '$' && !isNMEA)
          {
            isNMEA = true;
            LineNMEA[0] = data;
            Length = 1;
          }
          else if (Length >= 256 && isNMEA)
          {
            Length = 0;
            isNMEA = false;
          }
          else if (Length > 0 && data != 13 && isNMEA)
          {
            LineNMEA[Length++] = data;
            if (data == 10)
            {
              // The zero terminator lies outside the Length bytes that GetString decodes.
              LineNMEA[Length] = 0;
              string text3 = Encoding.UTF8.GetString(LineNMEA, 0, Length);
              try
              {
                if (!CheckChekSum(text3))
                {
                  Length = 0;
                  isNMEA = false;
                  return;
                }
              }
              catch (Exception ex)
              {
                Length = 0;
                isNMEA = false;
                return;
              }
              // Order for an accepted sentence: count it, show it in the NMEA view, parse it
              // (which updates the check states and the map), then buffer it for the log. The
              // sentence is closed even when one of these throws.
              try
              {
                CountNmea++;
                frmtNmea?.AddMessageDlg?.Invoke(text3);
                nmeadevice?.ParseSynced(text3);
                AddNmeaMessageToLog(text3, false);
              }
              finally
              {
                Length = 0;
                isNMEA = false;
              }
            }
          }

        }

        if (!isNMEA)
        {
          switch (UBX_step)
          {
            case 0:
              // UBX_payload_counterAll counts header bytes from here on, so the payload starts at
              // index 6 of the whole-frame buffer.
              if (data == 0xB5)
              {
                UBX_step++;
                isUBX = true;
                UBX_payload_counterAll = 0;
                UBX_payload_counterAll++;
              }
              break;
            // Any second byte other than 0x62 abandons the frame, and the parser waits for a new
            // 0xB5.
            case 1:
              if (data == 0x62)
              {
                UBX_step++;
                UBX_payload_counterAll++;
              }
              else
              {
                UBX_step = 0;
                isUBX = false;
              }
              break;
            case 2:
              // The sync bytes are not summed. Class, id and the two length bytes are, as the UBX
              // checksum requires.
              UBX_class = data;
              ubx_checksum(UBX_class);
              UBX_step++;
              UBX_payload_counterAll++;
              break;
            case 3:
              UBX_id = data;
              ubx_checksum(UBX_id);
              UBX_step++;
              UBX_payload_counterAll++;
              break;
            case 4:
              UBX_payload_length_lo = data;
              ubx_checksum(UBX_payload_length_lo);
              UBX_step++;
              UBX_payload_counterAll++;
              break;
            case 5:
              UBX_payload_length_hi = data;
              ubx_checksum(UBX_payload_length_hi);
              UBX_step++;
              UBX_payload_counter = 0;
              // The length is little-endian: the byte taken at step 4 is its low-order part and
              // the byte at step 5 its high-order part. Example: 0x10 then 0x00 gives 0x0010 = 16
              // payload bytes.
              UBXlength = ((UBX_payload_length_hi & 0xFF) << 8) | (UBX_payload_length_lo & 0xFF); ;
              UBX_payload_counterAll++;

              // Accepts payload lengths from 1 to 1023. The whole-frame buffer is the payload plus
              // 8 bytes, so a length of 16 gives 24 bytes.
              if (UBXlength < UBX_MAXPAYLOAD && UBXlength != 0)
              {
                UBX_buffer = new byte[UBXlength];
                UBX_AllDataBuffer = new byte[UBXlength + 6 + 2];

                UBX_AllDataBuffer[0] = 0xB5;
                UBX_AllDataBuffer[1] = 0x62;
                UBX_AllDataBuffer[2] = UBX_class;
                UBX_AllDataBuffer[3] = UBX_id;
                UBX_AllDataBuffer[4] = UBX_payload_length_lo;
                UBX_AllDataBuffer[5] = UBX_payload_length_hi;
              }
              else
              {
                // A zero or oversized length drops the frame, so zero-length UBX frames are never
                // passed on.
                UBX_step = 0;
                ck_a = 0; ck_b = 0;
                isUBX = false;
              }
              break;
            // For a length of 16, the payload goes to indexes 6 to 21, ck_a to 22 and ck_b to 23.
            // Once all 16 bytes are in, the step moves to 7.
            case 6:
              if (UBX_payload_counter >= UBXlength)
                break;
              UBX_buffer[UBX_payload_counter] = data;
              ubx_checksum(data);
              UBX_payload_counter++;
              UBX_AllDataBuffer[UBX_payload_counterAll] = data;
              UBX_payload_counterAll++;
              if (UBX_payload_counter == UBXlength)
              {
                UBX_step++;
              }
              break;
            case 7:
              // The received checksum bytes are stored and compared, but they are not added to the
              // running sums.
              UBX_ck_a = data;
              UBX_step++;
              UBX_AllDataBuffer[UBX_payload_counterAll] = data;
              UBX_payload_counterAll++;
              break;
            case 8:
              UBX_ck_b = data;
              UBX_AllDataBuffer[UBX_payload_counterAll] = data;
              UBX_payload_counterAll++;
              // A frame is passed on only when both running checksum bytes match. Either way, and
              // even when passing it on throws, the parser and ck_a/ck_b return to zero, ready for
              // the next 0xB5.
              try
              {
                if (ck_a == UBX_ck_a && ck_b == UBX_ck_b)
                {
                  CountUbx++;
                  frmUbx?.AddMessageDlg?.Invoke(UBX_AllDataBuffer);
                  ubxdevice?.ParseSynced(UBX_AllDataBuffer);
                  AddUbxMessageToLog(UBX_AllDataBuffer, false);
                }
                else
                {
                  Log.Info(TAG, "Error in UBX data ...");
                }
              }
              finally
              {
                UBX_step = 0;
                isUBX = false;
                ck_a = 0; ck_b = 0;
              }
              break;
          }
        }
      }
      catch (Exception ex)
      {

      }
    }

    /// <summary>
    /// Rebuilds the spinner list after the driver probe completes. USB serial ports come first,
    /// named by device name, followed by the UART device paths with a null UsbPort. The selected
    /// entry's UsbPort then decides which path BeginListenForData takes.
    /// </summary>
    public async Task PopulateListAsync(bool isOnResume)
    {
      global::Android.Util.Log.Info(TAG, "Refreshing device list ...");
      List<string> allDevicesPath = UartPortFinder.getAllDevicesPath();
      var drivers = await FindAllDriversAsync(usbManager);
      adapterSerial.Clear();

      var result = new List<SerialPortItem>();
      foreach (var driver in drivers)
      {
        var ports = driver.Ports;
        global::Android.Util.Log.Info(TAG, $"+ {driver}: {ports.Count} port{(ports.Count == 1 ? string.Empty : "s")}");
        foreach (var port in ports)
          result.Add(new SerialPortItem(port.GetDriver().Device.DeviceName, port));
      }

      foreach (string pathdev in allDevicesPath)
      {
        result.Add(new SerialPortItem(pathdev, null));
      }

      adapterSerial.AddAll(result);
      adapterSerial.NotifyDataSetChanged();
      global::Android.Util.Log.Info(TAG, $"Done refreshing, {adapterSerial.Count} entries found.");
    }

    /// <summary>
    /// One spinner entry. A null UsbPort marks a UART device path named by NamePort.
    /// </summary>
    class SerialPortItem
    {
      public string NamePort;
      public UsbSerialPort UsbPort;
      public SerialPortItem(string NamePort, UsbSerialPort UsbPort)
      {
        this.NamePort = NamePort;
        this.UsbPort = UsbPort;
      }
    }
    /// <summary>
    /// Labels each USB serial port by its vendor and product ids in hex.
    /// </summary>
    class UsbSerialPortAdapter : ArrayAdapter<Hoho.Android.UsbSerial.Driver.UsbSerialPort>
    {
      Activity activity;
      public UsbSerialPortAdapter(Android.Content.Context context, Activity activity)
               : base(context, Resource.Layout.support_simple_spinner_dropdown_item)
      {
        this.activity = activity;
      }
      public override View GetView(int position, View convertView, ViewGroup parent)
      {
        View row = convertView;
        if (row == null)
        {
          var inflater = Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
          row = inflater.Inflate(Resource.Layout.support_simple_spinner_dropdown_item, null);
        }
        UsbDevice device = this.GetItem(position).GetDriver().GetDevice();
        string usbname = $"USB: VID {HexDump.ToHexString((short)device.VendorId)};PID {HexDump.ToHexString((short)device.ProductId)}";
        row.FindViewById<TextView>(Resource.Id.text1).Text = usbname;
        String subtitle = device.Class.SimpleName;
        return row;
      }

      public override View GetDropDownView(int position, View convertView, ViewGroup parent)
      {
        // base.GetView builds the default row, and only its text is replaced.
        TextView result = (TextView)base.GetView(position, convertView, parent);
        if (result == null)
        {
          result = new TextView(activity);
        }
        UsbDevice device = this.GetItem(position).GetDriver().GetDevice();
        string usbname = $"USB: VID {HexDump.ToHexString((short)device.VendorId)};PID {HexDump.ToHexString((short)device.ProductId)}";
        result.Text = usbname;
        return result;
      }

    }
    /// <summary>
    /// Shows each entry's NamePort in both the closed spinner and the drop-down.
    /// </summary>
    class SerialPortAdapter : ArrayAdapter<SerialPortItem>
    {
      Activity activity;
      public SerialPortAdapter(Android.Content.Context context, Activity activity)
               : base(context, Resource.Layout.support_simple_spinner_dropdown_item)
      {
        this.activity = activity;
      }
      public override View GetView(int position, View convertView, ViewGroup parent)
      {
        View row = convertView;
        if (row == null)
        {
          var inflater = Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
          row = inflater.Inflate(Resource.Layout.support_simple_spinner_dropdown_item, null);
        }
        SerialPortItem usbname = this.GetItem(position);
        row.FindViewById<TextView>(Resource.Id.text1).Text = usbname.NamePort;
        return row;
      }

      public override View GetDropDownView(int position, View convertView, ViewGroup parent)
      {
        TextView result = (TextView)base.GetView(position, convertView, parent);
        if (result == null)
        {
          result = new TextView(activity);
        }

        SerialPortItem usbname = this.GetItem(position);
        result.Text = usbname.NamePort;
        return result;
      }

    }
    public delegate void InputDialogCallback(string str);

    /// <summary>
    /// Adds extra vendor and product id pairs to the default probe table, mapped to the CDC ACM
    /// driver, plus one mapped to the Prolific driver, then probes the connected devices with that
    /// table.
    /// </summary>
    internal static Task<IList<IUsbSerialDriver>> FindAllDriversAsync(UsbManager usbManager)
    {
      ProbeTable customTable = UsbSerialProber.DefaultProbeTable;
      customTable.AddProduct(0x1B4F, 0x0008, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x09D8, 0x0420, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x1546, 0x01a9, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x1546, 0x01a8, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x1546, 0x01a7, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x1546, 0x01a6, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x1546, 0x01a5, typeof(CdcAcmSerialDriver));
      customTable.AddProduct(0x067b, 0x2303, typeof(ProlificSerialDriver));

      UsbSerialProber prober = new UsbSerialProber(customTable);
      return prober.FindAllDriversAsync(usbManager);
    }
    /// <summary>
    /// Runs on the UI thread, and does nothing once the fragment has no activity. An NTRIP or error
    /// call flashes the counter green or red for 200 ms, with error winning if both are set. Other
    /// calls rewrite the counter text, for example "NMEA: 12\nUBX: 3".
    /// </summary>
    public void UpdateStatus(bool isNtrip, bool error = false)
    {
      this.Activity?.RunOnUiThread(() =>
      {
        if (isNtrip || error)
        {
          if (!error)
            CountText.SetTextColor(Android.Graphics.Color.Green);
          else
            CountText.SetTextColor(Android.Graphics.Color.Red);
          // Created on the UI thread, so the delayed colour restore also runs there.
          Handler h = new Handler();
          Action myAction = () =>
          {
            CountText.SetTextColor(this.CountTextColors);
          };
          h.PostDelayed(myAction, 200);
        }
        else
        {
          CountText.Text = string.Format("NMEA: {0}\nUBX: {1}", CountNmea, CountUbx);
        }
      });
    }
    /// <summary>
    /// Shows a non-cancellable OK dialog. While no link is open, it also puts the Open button back
    /// from "Wait..." to "Open", which is how a failed open recovers.
    /// </summary>
    void ShowMessage(string message, string title)
    {
      Activity.RunOnUiThread(() =>
      {
        if (!IsOpenPort)
        {
          btnOpen.Text = "Open";
          btnOpen.Enabled = true;
        }

        AlertDialog.Builder saveDialogBuilder = new AlertDialog.Builder(Activity);
        saveDialogBuilder.SetTitle(title);
        saveDialogBuilder.SetMessage(message);
        saveDialogBuilder.SetCancelable(false);
        saveDialogBuilder.SetPositiveButton("OK", (senderAlert, args) =>
        {
          return;
        });
        saveDialogBuilder.Create().Show();
      });
    }

    /// <summary>
    /// Only YES runs onYesAction, and NO just dismisses the dialog.
    /// </summary>
    void ShowYesNoMessage(string message, string title, Action onYesAction)
    {
      Activity.RunOnUiThread(() =>
      {
        AlertDialog.Builder saveDialogBuilder = new AlertDialog.Builder(Activity);
        saveDialogBuilder.SetTitle(title);
        saveDialogBuilder.SetMessage(message);
        saveDialogBuilder.SetCancelable(false);
        saveDialogBuilder.SetPositiveButton("YES", (senderAlert, args) =>
        {
          onYesAction();
        });
        saveDialogBuilder.SetNegativeButton("NO", (senderAlert, args) =>
        {
          return;
        });
        saveDialogBuilder.Create().Show();
      });
    }

    /// <summary>
    /// UART path. GpsPort delivers whole sentences, so the byte parser is bypassed but the same
    /// view, parse and log steps follow. As there, an exception in them is swallowed, here so that
    /// it does not end GpsPort's reader thread.
    /// </summary>
    void DataReceivedNmea(object sender, NmeaEventArgs e)
    {
      try
      {
        CountNmea++;
        // Socket clients get the sentence as ASCII bytes. On the USB and Bluetooth paths, the raw
        // bytes are forwarded before parsing instead.
        AsynchronousSocketListener.Send(Encoding.ASCII.GetBytes(e.Text));
        frmtNmea?.AddMessageDlg?.Invoke(e.Text);
        nmeadevice?.ParseSynced(e.Text);
        AddNmeaMessageToLog(e.Text, false);
      }
      catch (Exception ex)
      {

      }
    }

    /// <summary>
    /// UART counterpart for UBX. GpsPort hands over whole frames, which are counted, forwarded to
    /// socket clients, shown, parsed and logged without going through the byte parser's checksum
    /// step.
    /// </summary>
    void DataReceivedUbx(object sender, UbxEventArgs e)
    {
      try
      {
        CountUbx++;
        AsynchronousSocketListener.Send(e.Data);
        frmUbx?.AddMessageDlg?.Invoke(e.Data);
        ubxdevice?.ParseSynced(e.Data);
        AddUbxMessageToLog(e.Data, false);
      }
      catch (Exception ex)
      {

      }
    }

    /// <summary>
    /// Backing value for LastOsmPointPrp. Only that property reads or writes it.
    /// </summary>
    private OsmPoint? LastOsmPoint { get; set; }
    /// <summary>
    /// Written from the NMEA parse callback and read by the mock-location timer thread, so access
    /// goes through _locker.
    /// </summary>
    public OsmPoint? LastOsmPointPrp {
      get {
        lock (_locker)
        {
          return LastOsmPoint;
        }
      }
      set {
        lock (_locker)
        {
          LastOsmPoint = value;
        }
      }
    }

    /// <summary>
    /// Runs on each 500 ms tick. The last point is sent again on every tick until a new RMC
    /// replaces it, and nothing is sent while it is null.
    /// </summary>
    public void SendPointToMocLocation(System.Object source, ElapsedEventArgs e)
    {
      if (LastOsmPointPrp.HasValue)
        _mainActivity.UbloxServiceConnection.Binder.Service.SendMocLocationData(LastOsmPointPrp.Value);
    }
  }
}
