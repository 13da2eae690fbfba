// Part of the Android stand-in (no Android counterpart): how each view's state reads in the host's
// `show`: a text view's text, a check box's mark, a list's or spinner's items and selection.
using System;
using System.Linq;
using System.Text;
using Android.Views;

namespace Android.Widget
{
    public partial class TextView
    {
        internal override string Describe()
        {
            string text = Text;
            var lines = text.TrimEnd('\n').Split('\n');
            if (lines.Length <= 3)
                return Quote(text);
            int shown = Math.Min(lines.Length, 10);
            return lines.Length + " lines" + (shown < lines.Length ? ", the last " + shown : "") + ":\n"
                + string.Join("\n", lines.Skip(lines.Length - shown).Select(l => "      " + l.TrimEnd('\r')));
        }

        internal static string Quote(string text) => "\"" + text.TrimEnd('\n').Replace("\r", "").Replace("\n", "\\n") + "\"";
    }

    public partial class CompoundButton
    {
        internal override string Describe() => (Checked ? "[x] " : "[ ] ") + Quote(Text);
    }

    public partial class ProgressBar
    {
        internal override string Describe() => "progress " + Progress + " of " + Min + ".." + Max;
    }

    public abstract partial class AdapterView
    {
        /// <summary>The text of the adapter's view for a position.</summary>
        internal string ItemText(int position, bool dropDown)
        {
            var view = dropDown && RawAdapter is ISpinnerAdapter s ? s.GetDropDownView(position, null, this) : RawAdapter.GetView(position, null, this);
            return Text(view) ?? RawAdapter.GetItem(position)?.ToString();
        }

        static string Text(View view) => view switch
        {
            CompoundButton c => (c.Checked ? "[x] " : "[ ] ") + c.Text,
            TextView t => t.Text,
            ViewGroup g => string.Join(" | ", Enumerable.Range(0, g.ChildCount).Select(i => Text(g.GetChildAt(i))).Where(t => !string.IsNullOrEmpty(t))),
            _ => null,
        };
    }

    public partial class ListView
    {
        internal override string Describe()
        {
            var sb = new StringBuilder(Count + " items");
            for (int i = 0; i < Count; i++)
                sb.Append("\n      ").Append(i).Append(": ").Append(ItemText(i, false));
            return sb.ToString();
        }
    }

    public partial class Spinner
    {
        internal override string Describe()
        {
            var items = Enumerable.Range(0, Count).Select(i => (i == SelectedItemPosition ? "*" : "") + ItemText(i, true));
            return "[" + string.Join(", ", items) + "]";
        }
    }
}
