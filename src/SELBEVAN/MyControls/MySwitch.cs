/*
 * A clickable two-position control that paints itself as a coloured, bordered rectangle with a
 * centred label. selectedIndex holds the position. IsSchwitched and clicks both change it through
 * the SelectedIndex setter, which clamps the value and repaints. Each paint translates the current
 * label through the resource file and falls back to the raw text.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace SELBEVAN.MyControls
{
    /// <summary>
    /// Two-position switch: index 0 shows Text_OFF, index 1 shows Text_ON, a click toggles it.
    /// A text that is a key of SELBEVAN.Resource.Res shows that string in the current UI culture.
    /// </summary>
    public class MySwitch : Control
    {
        private static readonly ResourceManager res_man = new ResourceManager("SELBEVAN.Resource.Res", typeof(MySwitch).Assembly);

        private int selectedIndex = 0;
        private string text_ON = "";
        private string text_OFF = "";

        public MySwitch()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Font = new Font("Arial", 10f);
            Size = new Size(120, 24);
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            // Any value other than 1 becomes 0, so 2 or -1 give the OFF position. Every set
            // repaints, even when the value is unchanged.
            set { selectedIndex = value == 1 ? 1 : 0; Invalidate(); }
        }

        public bool IsSchwitched
        {
            get { return selectedIndex == 1; }
            set { SelectedIndex = value ? 1 : 0; }
        }

        public string Text_ON
        {
            get { return text_ON; }
            set { text_ON = value; Invalidate(); }
        }

        public string Text_OFF
        {
            get { return text_OFF; }
            set { text_OFF = value; Invalidate(); }
        }

        private static string Translate(string text)
        {
            string s = null;
            // A missing key returns null, and a failed lookup is swallowed and leaves null, so the
            // label falls back to the text itself.
            try { s = res_man.GetString(text, CultureInfo.CurrentUICulture); } catch (Exception) { }
            return s ?? text;
        }

        protected override void OnClick(EventArgs e)
        {
            // 1 - index turns 0 into 1 and 1 into 0. A disabled switch keeps its position but
            // still raises Click.
            if (Enabled) SelectedIndex = 1 - selectedIndex;
            base.OnClick(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Repaints so that both colours change to gray or back.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Width - 1 and Height - 1 keep the right and bottom border lines inside the control,
            // e.g. a 120x24 switch draws its border from 0,0 to 119,23.
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            Color on = Enabled ? Color.FromArgb(0, 150, 70) : Color.Gray;
            Color off = Enabled ? Color.FromArgb(190, 40, 40) : Color.Gray;
            using (Brush b = new SolidBrush(IsSchwitched ? on : off))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(Pens.Black, r);
            TextRenderer.DrawText(e.Graphics, Translate(IsSchwitched ? text_ON : text_OFF), Font, r, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
