/*
 * Shows numbered steps for the main window and a line on each tool in a read-only, scrollable text
 * box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>The steps of the main window in the order a user takes them, and the tools.</summary>
    public class Usage : Form
    {
        TextBox textBox1;

        public Usage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            textBox1 = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            textBox1.Lines = new string[]
            {
                "1. For each appliance you use, pick how many (Qty) and how many hours a day it runs, and correct its wattage (W) if yours differs. Appliances left at 0 are not counted.",
                "2. Pick the efficiency and press \"Calculate total energy\": each group shows its daily energy and Total energy shows the sum, raised for the efficiency, in WH.",
                "3. Enter the power rating of one panel (W), the hours of charging a day (h), the ampere hours (Ah) and the voltage (V) of one battery; pick the share of the energy drawn from the batteries and the depth of discharge.",
                "4. Press \"Calculate\" and read the number of panels, the number of batteries, the charge controller rating (A) and the load (W).",
                "",
                "Tools:",
                "Solar Insolation (TMY): a site's average daily insolation, by month and over the year, from its TMY3 file.",
                "Solar Insolation (Half Sine): a clear day's insolation from the peak irradiance and the day length.",
                "Solar Insolation (Air Mass): the air mass and the direct and global intensity of the sunlight at a zenith angle.",
                "Solar Panel Tilt: the sun's declination on a date, the panel tilt that faces its noon sun and the sun's elevation then.",
                "Solar Panel Area: the panel area that gives the daily energy from the daily insolation at a panel efficiency.",
                "",
                "File > New starts over in a fresh window."
            };
            Controls.Add(textBox1);
            ClientSize = new Size(500, 400);
            Text = "Usage";
        }
    }
}
