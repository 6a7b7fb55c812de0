/*
 * Shows fixed definitions of the program's terms in a read-only, scrollable text box filling the
 * window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>A short definition of each term that the program shows.</summary>
    public class Glossary : Form
    {
        TextBox textBox1;

        public Glossary()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            textBox1 = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            textBox1.Lines = new string[]
            {
                "Watt (W): the rate at which an appliance uses energy, or a panel gives it.",
                "Watt-hour (WH): the energy of one watt for one hour; an appliance's watts × its hours a day give its daily energy.",
                "Efficiency: the share of the energy that reaches the appliances after the losses of the wiring, the inverter and the batteries; the total energy is divided by it.",
                "Ampere-hour (Ah): a battery's capacity, the current it gives for one hour; Ah × volts give its watt-hours.",
                "Battery voltage: the voltage of one battery, and of the system that the charge controller serves.",
                "Depth of discharge: the share of a battery's capacity that may be drawn before it is charged again; the shallower, the longer it lives and the more batteries are needed.",
                "Share drawn from the batteries: the part of the daily energy that the batteries must hold; the rest is used straight from the panels.",
                "Charge controller: the device between the panels and the batteries that keeps the batteries from overcharging; its rating is the current of all the panels at the battery voltage.",
                "Load: the power of all the appliances that are switched on at once.",
                "Irradiance: the sun's power on a square metre (W/m²). Insolation: the sun's energy on a square metre over a time, such as a day (Wh/m² or kWh/m²).",
                "Peak sun hours: a day's insolation in kWh/m², the hours at 1000 W/m² that would give the same energy.",
                "Half-sine model: a clear day's irradiance taken as half a sine wave from sunrise to sunset, so the day gives (2/π) × peak irradiance × day length.",
                "Air mass: the length of the sun's path through the atmosphere, 1 with the sun overhead and 1/cos of the zenith angle otherwise.",
                "Zenith angle: the angle between the sun and the point straight overhead.",
                "TMY: a typical meteorological year, a file of one year's hourly weather and irradiance made typical of a site; TMY3 is its CSV form.",
                "Declination: the angle between the sun and the plane of the equator, from +23.45° in June to -23.45° in December.",
                "Tilt angle: the angle between a panel and the ground; a panel faces the noon sun squarely when its tilt is the latitude less the declination.",
                "Panel efficiency: the share of the sunlight falling on a panel that it turns into electricity."
            };
            Controls.Add(textBox1);
            ClientSize = new Size(500, 400);
            Text = "Glossary";
        }
    }
}
