using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Reflection;

namespace SELBEVAN
{
    class MyComponent
    {
        public MyComponent()
        {

        }

        public class MyTooltip : ToolTip
        {
            System.Drawing.Font newFont = new System.Drawing.Font("Arial", 10f);
            public MyTooltip()
            {
                this.OwnerDraw = true;
                this.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.OnDraw);
                this.Popup += new System.Windows.Forms.PopupEventHandler(this.OnPopup);
            }
            /// <summary>
            /// The tooltip joins the container, so it and its font are disposed with the form.
            /// </summary>
            public MyTooltip(System.ComponentModel.IContainer Cont) : base(Cont)
            {
                this.OwnerDraw = true;
                this.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.OnDraw);
                this.Popup += new System.Windows.Forms.PopupEventHandler(this.OnPopup);
            }
            protected override void Dispose(bool disposing)
            {
                if (disposing) newFont.Dispose();
                base.Dispose(disposing);
            }
            private void OnPopup(object sender, System.Windows.Forms.PopupEventArgs e)
            {
                //Specify the size of the tool tip about to be drawn, measured with the tooltip font on the associated control.
                SizeF textSize;
                using (Graphics g = e.AssociatedControl.CreateGraphics())
                    textSize = g.MeasureString(this.GetToolTip(e.AssociatedControl), newFont);
                // The 20 extra pixels on each axis leave room for the border and padding around
                // the measured text, e.g. a 100x15 text gives a 120x35 tooltip.
                e.ToolTipSize = new Size((Convert.ToInt32(textSize.Width) + 20), (Convert.ToInt32(textSize.Height) + 20));
            }
            private void OnDraw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
            {
                //IMPORTANT - Must manually draw related code for properties on the new ToolTip you wish the retain/manage from Windows.Forms.ToolTip
                //Missing this code will prevent Text from being displayed and/or the correct Background color.

                System.Windows.Forms.DrawToolTipEventArgs c = new System.Windows.Forms.DrawToolTipEventArgs(e.Graphics, e.AssociatedWindow, e.AssociatedControl, e.Bounds, e.ToolTipText, this.BackColor, this.ForeColor, newFont);
                c.DrawBackground();
                c.DrawBorder();
                // TextBoxControl keeps the text from being cut at the edges and breaks it like a
                // text box.
                c.DrawText(System.Windows.Forms.TextFormatFlags.TextBoxControl);
            }
        }
    }
}
