/*
 * Shows raw NMEA text in a scrolling TextView and keeps it to about the last 200 lines. Callers
 * append text through AddMessageDlg, and a one-second timer trims the oldest lines on the UI
 * thread. The Play/Pause button toggles _isPause; while it is set, incoming text is dropped and
 * trimming stops.
 */
using System;
using System.Linq;

using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using NmeaParser.Nmea;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Фрагмент "Сообщения NMEA".
    /// </summary>
    public class FragmentNMEA : Android.App.Fragment
    {
        #region Объявление делегата

        /// <summary>
        /// Signature for appending one chunk of raw NMEA text.
        /// </summary>
        public delegate void AddListItemDlg(string item);

        public AddListItemDlg AddMessageDlg;

        #endregion

        #region Объявление констант и полей

        /// <summary>
        /// Список для вывода.
        /// </summary>
        private TextView allNMEAtv;

        /// <summary>
        /// Наша прокрутка.
        /// </summary>
        private ScrollView scrollView;

        private Button buttonPlayPause;
        /// <summary>
        /// Runs on a thread-pool thread, which is why ClearMessages posts its work through
        /// RunOnUiThread.
        /// </summary>
        private System.Threading.Timer clearOldMessagesTimer;
        /// <summary>
        /// Written by the button handler and read by both the timer callback and AddListItemMethod.
        /// </summary>
        bool _isPause;

        #endregion

        #region Создание фрагмена

        /// <summary>
        /// В конструкторе установим ссылку на метод
        /// AddListItemMethod, который мы объявили ниже
        /// </summary>
        public FragmentNMEA()
        {
            AddMessageDlg = AddListItemMethod;
        }

        /// <summary>
        /// Создание фрагмента.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_nmea, container, false); // Получить View
            allNMEAtv = (TextView)view.FindViewById(Resource.Id.allNMEAtv); // Получить наш элемент
            scrollView = (ScrollView)view.FindViewById(Resource.Id.scrollViewNMEA); // Получить прокрутку
            // The timer fires immediately and then every 1000 ms; a new timer is created each time
            // OnCreateView runs.
            clearOldMessagesTimer = new System.Threading.Timer((state) =>
            {
                ClearMessages(false);
            }, null, 0, 1000);
            // Every newly created view starts in the running state, with the button meant to read
            // "Pause".
            _isPause = false;
            buttonPlayPause = (Button)view.FindViewById(Resource.Id.NMEA_PlayPause);
            buttonPlayPause.Click += (o, e) =>
            {
                if (_isPause)
                {
                    _isPause = false;
                    buttonPlayPause.Text = "Pause";
                }
                else
                {
                    _isPause = true;
                    buttonPlayPause.Text = "Play";
                }
            };
            return view;
        }

        private void ClearMessages(bool onEnable)
        {
            // While paused the text is left whole, so it can exceed 200 lines until playback
            // resumes.
            if (_isPause)
            {
                return;
            }
            Activity?.RunOnUiThread(() =>
            {
                IEditable ed = allNMEAtv.EditableText;
                int rest = allNMEAtv.LineCount - 200;
                if (rest > 0)
                {
                    for (int i = 0; i < rest; i++)
                    {
                        // Positions are read again on each pass because the previous delete moved
                        // the next line up to index 0.
                        int start = allNMEAtv.Layout.GetLineStart(0);
                        int end = allNMEAtv.Layout.GetLineEnd(0);
                        ed.Delete(start, end);
                    }
                }
            });
        }
        #endregion

        #region AddListItem

        /// <summary>
        /// Метод для добавления элементов во View.
        /// </summary>
        public void AddListItemMethod(string item)
        {
            // While paused, messages are discarded rather than buffered.
            if (_isPause)
            {
                return;
            }
            Activity?.RunOnUiThread(() =>
            {
                try
                {
                    // No newline is added here, so line breaks must come from the item text
                    // itself.
                    allNMEAtv.Append(item); // Добавить значение переменной item
                    scrollView.FullScroll(FocusSearchDirection.Down);
                }
                catch (Exception ex)
                {
                    // Failures are only logged, so one bad append does not stop later messages.
                    Log.Error("AddListItemMethod NMEA", ex.Message);
                };
            });
        }

        #endregion

    }
}
