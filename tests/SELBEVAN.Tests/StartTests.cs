/*
 * Clicks the start form's button for Form_TS_IMO, checks that the new form shows while the start
 * form hides, then that closing it shows the start form again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SELBEVAN.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensAFormAndComesBackWhenItCloses()
        {
            using (var boxes = new BoxCloser())
            using (var start = new Form_Switching())
            {
                start.Show();
                ((Button)start.Controls[0].Controls["button_TS_IMO"]).PerformClick();
                var form = Application.OpenForms.OfType<Form_TS_IMO>().Single();
                // WaitFor keeps pumping UI messages, up to five seconds, until both hold.
                Assert.True(UnitPlayer.WaitFor(() => form.Visible && !start.Visible));
                form.Close();
                Assert.True(UnitPlayer.WaitFor(() => start.Visible));
                start.Close();
            }
        }
    }
}
