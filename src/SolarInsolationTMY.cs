using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>
    /// The average daily insolation of a site from its typical meteorological year file (TMY3
    /// CSV): line 1 describes the station, line 2 holds the column headers, then one row an hour
    /// whose GHI is that hour's mean irradiance, so its Wh/m².
    /// </summary>
    public class SolarInsolationTMY : Form
    {
        Label label1;
        TextBox textBox1;
        Button button2;
        Button button1;
        Label label2;
        TextBox textBox2;
        Label label3;
        TextBox textBox3;
        Label label4;
        TextBox textBox4;
        Label label5;

        public SolarInsolationTMY()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int y = 10;
            Form1.Field(this, label1 = new Label(), "TMY3 file", textBox1 = new TextBox(), null, null, ref y);
            textBox1.Width = 250;
            label1.Width = 80;
            textBox1.Left = 90;
            button2 = Form1.AddButton(this, "Browse…", button2_Click, ref y);
            button1 = Form1.AddButton(this, "Calculate", button1_Click, ref y);
            Form1.Field(this, label2 = new Label(), "Station", textBox2 = new TextBox { ReadOnly = true }, null, null, ref y);
            textBox2.Width = 160;
            Form1.Field(this, label3 = new Label(), "Monthly average (kWh/m²/day)", textBox3 = new TextBox { ReadOnly = true, Multiline = true, ScrollBars = ScrollBars.Vertical }, null, null, ref y);
            label3.Height = 30;
            textBox3.Size = new Size(160, 200);
            y += 180;
            Form1.Field(this, label4 = new Label(), "Average", textBox4 = new TextBox { ReadOnly = true }, label5 = new Label(), "kWh/m²/day", ref y);
            ClientSize = new Size(360, y + 10);
            Text = "Solar Insolation (TMY)";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "TMY3 files (*.csv)|*.csv|All files (*.*)|*.*" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = dialog.FileName;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("TMY file is not entered");
                return;
            }
            string[] lines = File.ReadAllLines(textBox1.Text);
            textBox2.Text = lines[0].Split(',')[1].Trim('"');
            // The column is found by its exact header text, so its position in the row may vary.
            int ghi = Array.IndexOf(lines[1].Split(','), "GHI (W/m^2)");
            double[] sums = new double[12];
            // Days are counted as distinct date strings, so the 24 hourly rows of one date count
            // as one day.
            HashSet<string>[] days = new HashSet<string>[12];
            for (int month = 0; month < 12; month++)
            {
                days[month] = new HashSet<string>();
            }
            // A row's date is MM/DD/YYYY; its GHI adds to its month, and its date to that month's
            // days.
            for (int i = 2; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split(',');
                // The first two characters of the date give the month, 01 to 12, as an index from
                // 0 to 11.
                int month = Convert.ToInt32(fields[0].Substring(0, 2)) - 1;
                // The value is parsed with the invariant culture, so a dot decimal reads the same
                // under any system locale.
                sums[month] += Convert.ToDouble(fields[ghi], CultureInfo.InvariantCulture);
                days[month].Add(fields[0]);
            }
            List<string> monthly = new List<string>();
            double total = 0;
            int totalDays = 0;
            for (int month = 0; month < 12; month++)
            {
                // Months without rows are skipped, so a partial file lists only its own months and
                // their days alone make up the average.
                if (days[month].Count == 0)
                {
                    continue;
                }
                // Dividing by the days and by 1000 gives kWh/m² a day; for example, 180000 Wh/m²
                // over 30 days gives 6.00.
                monthly.Add(CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month + 1) + ": " + (sums[month] / days[month].Count / 1000).ToString("0.00"));
                total += sums[month];
                totalDays += days[month].Count;
            }
            textBox3.Lines = monthly.ToArray();
            // Dividing the total of all sums by all days weights each month by its day count,
            // rather than taking the mean of the monthly means.
            textBox4.Text = (total / totalDays / 1000).ToString("0.00");
        }
    }
}
