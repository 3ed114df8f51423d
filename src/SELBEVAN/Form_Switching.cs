using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELBEVAN
{
    /// <summary>
    /// Start window: one button for each unit form. A click hides this window and shows a new
    /// instance of that form; when it closes, this window shows again.
    /// </summary>
    public class Form_Switching : Form
    {
        // 1 when Program made the process DPI aware, else 0.
        public static int hidpi;

        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();

        public Form_Switching()
        {
            AutoScaleMode = hidpi == 1 ? AutoScaleMode.Dpi : AutoScaleMode.Font;
            Text = "SELBEVAN";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;
            panel.Padding = new Padding(12);
            Controls.Add(panel);
            AddButton("button_TS_IMO", "TS IMO", () => new Form_TS_IMO());
            AddButton("button_TSCAN_rev03", "TS CAN rev03", () => new Form_TSCAN_rev03());
            AddButton("button_TSCAN_rev02", "TS CAN rev02", () => new Form_TSCAN_rev02());
        }

        private void AddButton(string name, string text, Func<Form> create)
        {
            var button = new Button { Name = name, Text = text, Size = new Size(260, 44), Font = new Font("Arial", 11f) };
            button.Click += (s, e) =>
            {
                Form form = create();
                form.FormClosed += (s2, e2) => Show();
                Hide();
                form.Show();
            };
            panel.Controls.Add(button);
        }
    }
}
