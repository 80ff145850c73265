using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace UninstallerWizard.UI
{
    /// <summary>
    /// A RichTextBox whose Text may hold links written &lt;a href="id"&gt;text&lt;/a&gt;: the link text is
    /// shown underlined, and a click on it raises LinkClicked with the id as LinkText.
    /// </summary>
    public class RicherTextBox : RichTextBox
    {
        static readonly Regex s_link = new Regex("<a href=\"([^\"]*)\">(.*?)</a>");
        // start, length and id of each link in the shown text
        readonly List<Tuple<int, int, string>> m_links = new List<Tuple<int, int, string>>();

        public RicherTextBox()
        {
            // Mono paints a read-only box grey; these boxes stand in white panels as labels.
            BackColor = SystemColors.Window;
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                string text = (value ?? string.Empty).Replace("\r\n", "\n");
                StringBuilder shown = new StringBuilder();
                int last = 0;
                m_links.Clear();
                foreach (Match m in s_link.Matches(text))
                {
                    shown.Append(text, last, m.Index - last);
                    m_links.Add(Tuple.Create(shown.Length, m.Groups[2].Length, m.Groups[1].Value));
                    shown.Append(m.Groups[2].Value);
                    last = m.Index + m.Length;
                }
                base.Text = shown.Append(text, last, text.Length - last).ToString();
                FormatLinks();
            }
        }

        // A new font or handle drops the links' look, so it is put back then too.
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FormatLinks();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FormatLinks();
        }

        void FormatLinks()
        {
            foreach (Tuple<int, int, string> link in m_links)
            {
                Select(link.Item1, link.Item2);
                SelectionColor = Color.Blue;
                SelectionFont = new Font(Font, FontStyle.Underline);
            }
            Select(0, 0);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = GetCharIndexFromPosition(e.Location);
            foreach (Tuple<int, int, string> link in m_links)
            {
                if (index >= link.Item1 && index < link.Item1 + link.Item2)
                    OnLinkClicked(new LinkClickedEventArgs(link.Item3));
            }
        }
    }
}
