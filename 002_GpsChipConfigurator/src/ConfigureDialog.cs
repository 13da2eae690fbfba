/*
 * Lets the user toggle which GNSS systems the receiver tracks, based on a UBX CFG-GNSS message
 * read from the chip. Tapping a row flips its isEnabled flag. The Set button patches each system's
 * enable bit into a copy of the original message, recomputes the checksum and hands the bytes to
 * the send callback. About 200 ms later it sends a CFG-GNSS poll. UpdateSettings swaps in a newly
 * received configuration on the UI thread.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using NmeaParser.Ubx;
using System;
using GpsPortLib;
using Android.Content;

namespace GpsChipConfigurator
{
    class ConfigureDialog : DialogFragment
    {
        TabHost mTabHost;
        ListView CategoriesListViewGnssCfg;
        CFGGNSS GnssConfig;
        ConfigureGNSSAdapter AdapterOriginal;
        /// <summary>
        /// Receives outgoing byte packets; it is supplied through NewInstance.
        /// </summary>
        Action<byte[]> OnSendKlick;

        public ConfigureDialog()
        {
        }

        public ConfigureDialog(CFGGNSS gnssconfig)
        {
            GnssConfig = gnssconfig;
        }

        public static ConfigureDialog NewInstance(CFGGNSS gnssconfig, Action<byte[]> onSendKlick)
        {
            var frag = new ConfigureDialog(gnssconfig) { OnSendKlick = onSendKlick };
            return frag;
        }

        /// <summary>
        /// Computes the UBX checksum over packet[offset..size-1]. CK_A sums the bytes and CK_B sums
        /// the running CK_A values, keeping the low byte of each. For bytes 0x06, 0x3E, CK_A
        /// becomes 0x06 then 0x44, and CK_B becomes 0x06 then 0x4A, giving {0x44, 0x4A}. The
        /// default offset of 2 skips the sync bytes.
        /// </summary>
        public byte[] GetUbxChecksum(byte[] packet, int size, int offset = 2)
        {
            uint CK_A = 0;
            uint CK_B = 0;

            for (int i = offset; i < size;)
            {
                CK_A = CK_A + packet[i++];
                CK_B = CK_B + CK_A;
            }
            return new byte[] { (byte)(CK_A & 0xFF), (byte)(CK_B & 0xFF) };
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Android.App.Dialog Dialog = null;
            AlertDialog.Builder b = new AlertDialog.Builder(Activity);
            View _view = Activity.LayoutInflater.Inflate(Resource.Layout.UBXCfgGnss, null);
            CategoriesListViewGnssCfg = (ListView)_view.FindViewById(Resource.Id.listViewGnssCfg);
            if (GnssConfig != null)
            {
                AdapterOriginal = new ConfigureGNSSAdapter(Activity, GnssConfig.AllGNSS);
                CategoriesListViewGnssCfg.Adapter = AdapterOriginal;
            }
            
            CategoriesListViewGnssCfg.ItemClick += ListView_ItemClick;

            var buttonOk = _view.FindViewById<Button>(Resource.Id.button_ok);
            buttonOk.Click += delegate
            {
                Dialog?.Dismiss();
            };
            var buttonSet = _view.FindViewById<Button>(Resource.Id.button_setUBXCfgGnss);
            buttonSet.Click += delegate
            {
                // Nothing is sent until a configuration has been received.
                if (GnssConfig == null)
                {
                    return;
                }
                // Working on a copy leaves OriginalMsg unchanged.
                byte[] packet = new byte[GnssConfig.OriginalMsg.Length];
                GnssConfig.OriginalMsg.CopyTo(packet, 0);
                for (int i = 0; i < GnssConfig.AllGNSS.Count; i++)
                {
                    if (GnssConfig.AllGNSS[i].isEnabled)
                    {
                        // Bit 0 of each block's flags word is the enable bit, and the row's
                        // isEnabled state drives it.
                        GnssConfig.AllGNSS[i].allflagbits.Set(0, true);
                    }
                    else
                    {
                        GnssConfig.AllGNSS[i].allflagbits.Set(0, false);
                    }
                    byte[] r = new byte[4];
                    GnssConfig.AllGNSS[i].allflagbits.CopyTo(r, 0);
                    // Each config block is 8 bytes, with its 4-byte flags word 4 bytes into it.
                    // The blocks follow a 6-byte header and a 4-byte payload preamble, so block
                    // i's flags start at 14 + 8*i; for example, block 1 writes bytes 22 to 25.
                    packet[14 + 8 * i] = r[0];
                    packet[15 + 8 * i] = r[1];
                    packet[16 + 8 * i] = r[2];
                    packet[17 + 8 * i] = r[3];
                }
                // The checksum covers everything from the class byte up to, but not including, the
                // two checksum bytes being replaced.
                var checksum = GetUbxChecksum(packet, packet.Length - 2, 2);
                packet[packet.Length - 2] = checksum[0];
                packet[packet.Length - 1] = checksum[1];

                OnSendKlick.Invoke(packet);
                // The poll is sent from a thread-pool continuation after the delay, not from the
                // UI thread.
                Task.Delay(200).ContinueWith(t =>
                {
                    OnSendKlick.Invoke(GpsPortCommands.CFG_GNSS.GetGnssCfg());
                });
            };

            mTabHost = _view.FindViewById<TabHost>(Resource.Id.tabhostUBX1);
            mTabHost.Setup();
            TabHost.TabSpec spec = mTabHost.NewTabSpec("Tab1");
            spec.SetContent(Resource.Id.tab1UBXCfgGnss);
            spec.SetIndicator("UBX->CFG->GNSS");
            mTabHost.AddTab(spec);
            
            
            b.SetView(_view);
            Dialog = b.Create();
            Dialog.SetCanceledOnTouchOutside(false);
            return Dialog;
        }

        public void UpdateSettings(CFGGNSS gnssconfig)
        {
            Activity?.RunOnUiThread(() =>
            {
                GnssConfig = gnssconfig;
                AdapterOriginal = new ConfigureGNSSAdapter(Activity, gnssconfig.AllGNSS);
                CategoriesListViewGnssCfg.Adapter = AdapterOriginal;
                AdapterOriginal.NotifyDataSetChanged();
            });
        }

        void ListView_ItemClick(object Sender, AdapterView.ItemClickEventArgs e)
        {
            var adapter = (ConfigureGNSSAdapter)((ListView)Sender).Adapter;
            var g = adapter[e.Position];
            g.isEnabled = !g.isEnabled;
            adapter.NotifyDataSetChanged();
        }
    }
}
