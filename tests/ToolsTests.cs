/*
 * Checks each tool window's calculation by setting its private fields, clicking button1_Click and
 * comparing the formatted results. The TMY test writes a temporary CSV that the click has to read
 * before it is deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Solar_Calculater.Tests.Ui;

namespace Solar_Calculater.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void HalfSineGivesTheDailyInsolationAndPeakSunHours()
        {
            var form = new SolarInsolationHalfSine();
            Set(form, "textBox1", "1000");
            Set(form, "textBox2", "12");
            Click(form, "button1_Click");
            // 2 × 1000 × 12 / π = 7639.4 is the area under a half sine with peak 1000 over 12
            // hours, and dividing it by 1000 gives 7.64.
            Assert.Equal("7639.4", Text(form, "textBox3"));
            Assert.Equal("7.64", Text(form, "textBox4"));
        }

        [Fact]
        public void AirMassGivesTheDirectAndGlobalIntensity()
        {
            var form = new SolarInsolationAirMass();
            Set(form, "textBox1", "60");
            Click(form, "button1_Click");
            // 1 / cos 60° = 2.00, and 841.1 is 1.1 × 764.7.
            Assert.Equal("2.00", Text(form, "textBox2"));
            Assert.Equal("764.7", Text(form, "textBox3"));
            Assert.Equal("841.1", Text(form, "textBox4"));
        }

        [Fact]
        public void TmyGivesTheStationEachMonthAndTheAverage()
        {
            // The station name is the quoted second field of the first line, a column header
            // follows, and GHI is the fourth column of each data row.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllLines(path, new[]
            {
                "690150,\"TEST SITE\",CA,-8.0,34.3,-116.2,626",
                "Date (MM/DD/YYYY),Time (HH:MM),ETR (W/m^2),GHI (W/m^2)",
                "01/01/1999,12:00,9999,3000",
                "01/01/1999,13:00,9999,1000",
                "01/02/1999,12:00,9999,2000",
                "07/15/1999,12:00,9999,6000"
            });
            var form = new SolarInsolationTMY();
            Set(form, "textBox1", path);
            Click(form, "button1_Click");
            // The file is deleted before the asserts, so the click must finish reading it.
            File.Delete(path);
            Assert.Equal("TEST SITE", Text(form, "textBox2"));
            // January's two days, 4000 and 2000 Wh, average 3.00 kWh, and July's single day gives
            // 6.00. Months without rows are not listed.
            Assert.Equal(new[] { "January: 3.00", "July: 6.00" }, Get<TextBox>(form, "textBox3").Lines);
            // 4.00 is the average over days, (4000 + 2000 + 6000) / 3, not the average of the two
            // month values, which would be 4.50.
            Assert.Equal("4.00", Text(form, "textBox4"));
        }

        [Fact]
        public void TiltFollowsTheDeclinationOfTheDate()
        {
            var form = new SolarPanelTilt();
            Set(form, "textBox1", "40");
            Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2026, 6, 21);
            Click(form, "button1_Click");
            // 40 − 23.45 = 16.55, and 90 − 40 + 23.45 = 73.45.
            Assert.Equal("23.45", Text(form, "textBox2"));
            Assert.Equal("16.55", Text(form, "textBox3"));
            Assert.Equal("73.45", Text(form, "textBox4"));
        }

        [Fact]
        public void AreaTurnsTheInsolationIntoTheDailyEnergy()
        {
            var form = new SolarPanelArea();
            Set(form, "textBox1", "3000");
            Set(form, "textBox2", "5");
            Set(form, "textBox3", "15");
            Click(form, "button1_Click");
            // 4.00 agrees with 3000 / (5 × 1000 × 0.15).
            Assert.Equal("4.00", Text(form, "textBox4"));
        }

        [Fact]
        public void AnEmptyFieldShowsAMessageAndLeavesTheResults()
        {
            // All five forms use textBox4 for a result, so with empty inputs it must stay blank
            // while a message appears.
            foreach (Form form in new Form[] { new SolarInsolationHalfSine(), new SolarInsolationAirMass(), new SolarInsolationTMY(), new SolarPanelTilt(), new SolarPanelArea() })
            {
                Assert.True(AnswersMessageBox(() => Click(form, "button1_Click")));
                Assert.Equal("", Text(form, "textBox4"));
            }
        }
    }
}
