/*
 * Sizes the panel area that delivers a daily energy. Form1's layout helpers place three inputs, a
 * button and one read-only output, and button1_Click divides the energy by what one square metre
 * yields in a day.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>
    /// The panel area that turns a day's insolation into the daily energy at the panels'
    /// efficiency.
    /// </summary>
    public class SolarPanelArea : Form
    {
        Label label1;
        TextBox textBox1;
        Label label2;
        Label label3;
        TextBox textBox2;
        Label label4;
        Label label5;
        TextBox textBox3;
        Label label6;
        Button button1;
        Label label7;
        TextBox textBox4;
        Label label8;

        public SolarPanelArea()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int y = 10;
            Form1.Field(this, label1 = new Label(), "Daily energy", textBox1 = new TextBox(), label2 = new Label(), "WH", ref y);
            Form1.Field(this, label3 = new Label(), "Daily insolation", textBox2 = new TextBox(), label4 = new Label(), "kWh/m²/day", ref y);
            Form1.Field(this, label5 = new Label(), "Panel efficiency", textBox3 = new TextBox(), label6 = new Label(), "%", ref y);
            button1 = Form1.AddButton(this, "Calculate", button1_Click, ref y);
            Form1.Field(this, label7 = new Label(), "Panel area", textBox4 = new TextBox { ReadOnly = true }, label8 = new Label(), "m²", ref y);
            ClientSize = new Size(350, y + 10);
            Text = "Solar Panel Area";
        }

        /// <summary>
        /// Insolation × 1000 turns kWh/m² into Wh/m² to match the WH energy, and the efficiency,
        /// entered as a percent, is divided by 100.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "" || textBox2.Text == "" || textBox3.Text == "")
            {
                MessageBox.Show("Daily energy or Daily insolation or Panel efficiency is not entered");
                return;
            }
            // A = E / (H·1000·η/100): 3000 WH at 5 kWh/m² and 15 % needs 4 m².
            double area = Convert.ToDouble(textBox1.Text) / (Convert.ToDouble(textBox2.Text) * 1000 * Convert.ToDouble(textBox3.Text) / 100);
            textBox4.Text = area.ToString("0.00");
        }
    }
}
