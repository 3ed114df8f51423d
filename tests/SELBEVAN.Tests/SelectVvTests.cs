using System.Windows.Forms;
using SELBEVAN.MyControls;
using Xunit;

namespace SELBEVAN.Tests
{
    public class SelectVvTests
    {
        [Fact]
        public void SelectVvMapsListPositionsToCodesAndBack()
        {
            using (var form = new Form())
            {
                var vv = new select_vv();
                form.Controls.Add(vv);
                form.Show();
                Application.DoEvents();
                var io = (ComboBox)vv.Controls["comboBox_io"];
                var fn = (ComboBox)vv.Controls["comboBox_vv"];

                // Outputs without the speed entry skip code 18: position 8 is code 19.
                io.SelectedIndex = 1;
                fn.SelectedIndex = 8;
                Assert.Equal(19, vv.SelectedIndex);
                vv.SelectedIndex = 19;
                Assert.Equal(8, fn.SelectedIndex);

                // Code 0 is the empty item of the output list shown; a pick then stores an output code.
                vv.SelectedIndex = 0;
                Assert.Equal(1, io.SelectedIndex);
                fn.SelectedIndex = 1;
                Assert.Equal(11, vv.SelectedIndex);

                // Inputs are the position itself; a code below 11 switches back to the input list.
                vv.SelectedIndex = 4;
                Assert.Equal(0, io.SelectedIndex);
                Assert.Equal(4, fn.SelectedIndex);
                Assert.Equal(4, vv.SelectedIndex);
                form.Close();
            }
        }
    }
}
