/*
 * Shows raw UBX messages as spaced hexadecimal text in a scrolling view. Callers pass byte arrays
 * through AddMessageDlg, and each array becomes one appended line. A one-second timer trims the
 * text to about the last 200 lines, and this view has no pause control.
 */
using System;
using System.Linq;
using System.Text;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Фрагмент "UBX-сообщения". 
    /// </summary>
    public class FragmentUBX : Android.App.Fragment
    {
        #region Объявление делегата

        /// <summary>
        /// Signature for appending one raw message as bytes.
        /// </summary>
        public delegate void AddListItemDlg(byte[] item);

        public AddListItemDlg AddMessageDlg;

        #endregion

        #region Объявление констант и полей

        /// <summary>
        /// Список для вывода.
        /// </summary>
        private TextView allUBXtv;

        /// <summary>
        /// Наша прокрутка.
        /// </summary>
        private ScrollView scrollView;
        /// <summary>
        /// Fires on a thread-pool thread with no delay and then every 1000 ms; ClearMessages
        /// therefore posts its work to the UI thread.
        /// </summary>
        private System.Threading.Timer clearOldMessagesTimer;

        #endregion

        #region Создание фрагмена

        public FragmentUBX()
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
            View view = inflater.Inflate(Resource.Layout.fragment_ubx, container, false); // Получить View
            allUBXtv = (TextView)view.FindViewById(Resource.Id.allUBXtv); // Получить наш элемент
            scrollView = (ScrollView)view.FindViewById(Resource.Id.scrollViewUBX); // Получить прокрутку
            clearOldMessagesTimer = new System.Threading.Timer((state) =>
            {
                ClearMessages(false);
            }, null, 0, 1000);
            return view;
        }
        private void ClearMessages(bool onEnable)
        {
            Activity?.RunOnUiThread(() =>
            {
                IEditable ed = allUBXtv.EditableText;
                // LineCount counts layout lines, so a long message that wraps uses several of the
                // 200 lines.
                int rest = allUBXtv.LineCount - 200;
                if (rest > 0)
                {
                    for (int i = 0; i < rest; i++)
                    {
                        int start = allUBXtv.Layout.GetLineStart(0);
                        int end = allUBXtv.Layout.GetLineEnd(0);
                        ed.Delete(start, end);
                    }
                }
            });
        }
        #endregion

        /// <summary>
        /// Two uppercase digits per byte with no separator, and capacity is reserved for exactly
        /// that length; for example, {0x0A, 0xFF} gives "0AFF".
        /// </summary>
        public static String ByteArrayToHexString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:X2}", b);
            return hex.ToString();
        }
        public static String ByteArrayToSpacedHexString(byte[] ba)
        {
            // BitConverter produces "0A-FF", and replacing the dashes gives "0A FF".
            return BitConverter.ToString(ba).Replace("-", " ");
        }
        public void AddListItemMethod(byte[] item)
        {
            Activity?.RunOnUiThread(() =>
            {
                // The appended newline keeps one message per line, which the trimming relies on
                // when it deletes whole lines.
                allUBXtv.Append(ByteArrayToSpacedHexString(item) + System.Environment.NewLine); // Добавить значение переменной item
                scrollView.FullScroll(FocusSearchDirection.Down);
            });
        }


    }
}
