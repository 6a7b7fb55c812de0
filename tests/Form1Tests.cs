/*
 * Drives the main calculator window by filling appliance rows, invoking its private click handlers
 * and reading the labels and text boxes it writes. TotalEnergy builds the starting state that four
 * of the five tests use. A sizing click on a fresh form is refused, so button2_Click has to run
 * before button1_Click has a total to size from.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Solar_Calculater.Tests.Ui;

namespace Solar_Calculater.Tests
{
    public class Form1Tests
    {
        /// <summary>2 CFL Bulbs of 15 W for 5 h and 1 Refrigerator of 150 W for 24 h, at 80 %.</summary>
        static Form1 TotalEnergy()
        {
            var form = new Form1();
            Set(form, "textBox4", "15");
            // Combo values go in through SelectedItem, so each string must match one of the box's
            // items exactly.
            Set(form, "comboBox8", "2");
            Set(form, "comboBox7", "5");
            Set(form, "textBox21", "150");
            Set(form, "comboBox42", "1");
            Set(form, "comboBox41", "24");
            Click(form, "button2_Click");
            return form;
        }

        [Fact]
        public void TotalEnergySumsRowsIntoGroupsAndScalesByEfficiency()
        {
            var form = TotalEnergy();
            // Expected: 2 × 15 W × 5 h = 150 WH for the bulbs, 1 × 150 W × 24 h = 3600 WH for the
            // refrigerator, nothing in label2's group, and (150 + 3600) / 0.8 = 4687.5.
            Assert.Equal("150 WH", Text(form, "label6"));
            Assert.Equal("3600 WH", Text(form, "label3"));
            Assert.Equal("0 WH", Text(form, "label2"));
            Assert.Equal("4687.5", Text(form, "textBox61"));
        }

        [Fact]
        public void SizingGivesPanelsBatteriesControllerAndLoad()
        {
            var form = TotalEnergy();
            Set(form, "textBox57", "250");
            Set(form, "textBox58", "5");
            Set(form, "textBox59", "100");
            Set(form, "textBox60", "12");
            Click(form, "button1_Click");
            // These agree with 4687.5 / (250 × 5) = 3.75 rounded up to 4 panels, 4 × 250 / 12 =
            // 83.33 for textBoxCCR, and 2 × 15 + 150 = 180 for textBox62.
            Assert.Equal("4", Text(form, "textBox55"));
            Assert.Equal("8", Text(form, "textBox56"));
            // StartsWith keeps this check independent of how many decimals follow 83.33.
            Assert.StartsWith("83.33", Text(form, "textBoxCCR"));
            Assert.Equal("180", Text(form, "textBox62"));
        }

        [Fact]
        public void SecondClickStartsFromZeroAndLeavesOutRowsOfQuantityZero()
        {
            var form = TotalEnergy();
            // The click is not wrapped in AnswersMessageBox, so a quantity-0 row with empty power
            // must raise no message, or the test would block.
            Set(form, "comboBox42", "0");
            Set(form, "textBox21", "");
            Click(form, "button2_Click");
            Assert.Equal("0 WH", Text(form, "label3"));
            Assert.Equal("150 WH", Text(form, "label6"));
            // 187.5 is 150 / 0.8, so the earlier 3600 WH was not carried into the new total.
            Assert.Equal("187.5", Text(form, "textBox61"));
        }

        [Fact]
        public void GuardsShowAMessageAndLeaveTheResults()
        {
            var form = new Form1();
            Set(form, "textBox57", "250");
            Set(form, "textBox58", "5");
            Set(form, "textBox59", "100");
            Set(form, "textBox60", "12");
            // With no total computed yet, the sizing click is refused.
            Assert.True(AnswersMessageBox(() => Click(form, "button1_Click")));
            Assert.Equal("", Text(form, "textBox55"));
            // A total over empty rows raises no box, and then a non-numeric textBox57 is refused.
            Click(form, "button2_Click");
            Set(form, "textBox57", "abc");
            Assert.True(AnswersMessageBox(() => Click(form, "button1_Click")));
            Assert.Equal("", Text(form, "textBox55"));

            form = TotalEnergy();
            // A computed total with empty sizing fields is refused as well.
            Assert.True(AnswersMessageBox(() => Click(form, "button1_Click")));
            Assert.Equal("", Text(form, "textBox56"));
            Assert.Equal("", Text(form, "textBox62"));

            Set(form, "textBox4", "");
            // Blanking the bulb power while its quantity is still 2 is refused, and the earlier
            // totals stay on screen.
            Assert.True(AnswersMessageBox(() => Click(form, "button2_Click")));
            Assert.Equal("150 WH", Text(form, "label6"));
            Assert.Equal("4687.5", Text(form, "textBox61"));
        }

        [Fact]
        public void ToolsAndHelpItemsOpenTheirWindows()
        {
            var form = new Form1();
            Click(form, "solarInsolationTMYToolStripMenuItem_Click");
            Click(form, "solarInsolationHalfSineToolStripMenuItem_Click");
            Click(form, "solarInsolationAirMassToolStripMenuItem_Click");
            Click(form, "solarPanelTiltToolStripMenuItem_Click");
            Click(form, "solarPanelAreaToolStripMenuItem_Click");
            Click(form, "glossaryToolStripMenuItem_Click");
            Click(form, "usageToolStripMenuItem_Click");
            // The menu handlers leave their windows open, so each shows up in
            // Application.OpenForms. About shows a message box instead.
            var open = Application.OpenForms.Cast<Form>().Select(f => f.GetType()).ToList();
            Assert.Contains(typeof(SolarInsolationTMY), open);
            Assert.Contains(typeof(SolarInsolationHalfSine), open);
            Assert.Contains(typeof(SolarInsolationAirMass), open);
            Assert.Contains(typeof(SolarPanelTilt), open);
            Assert.Contains(typeof(SolarPanelArea), open);
            Assert.Contains(typeof(Glossary), open);
            Assert.Contains(typeof(Usage), open);
            Assert.True(AnswersMessageBox(() => Click(form, "aboutToolStripMenuItem_Click")));
        }
    }
}
