using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>
    /// The half-sine model of a clear day: the irradiance G(t) = Gpeak·sin(π·t/N) rises from 0 at
    /// sunrise to Gpeak at solar noon and falls back to 0 at sunset, N hours later.
    /// </summary>
    public class SolarInsolationHalfSine : Form
    {
        Label label1;
        TextBox textBox1;
        Label label2;
        Label label3;
        TextBox textBox2;
        Label label4;
        Button button1;
        Label label5;
        TextBox textBox3;
        Label label6;
        Label label7;
        TextBox textBox4;
        Label label8;

        public SolarInsolationHalfSine()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int y = 10;
            Form1.Field(this, label1 = new Label(), "Peak irradiance", textBox1 = new TextBox(), label2 = new Label(), "W/m²", ref y);
            Form1.Field(this, label3 = new Label(), "Day length", textBox2 = new TextBox(), label4 = new Label(), "h", ref y);
            button1 = Form1.AddButton(this, "Calculate", button1_Click, ref y);
            Form1.Field(this, label5 = new Label(), "Daily insolation", textBox3 = new TextBox { ReadOnly = true }, label6 = new Label(), "Wh/m²", ref y);
            Form1.Field(this, label7 = new Label(), "Peak sun hours", textBox4 = new TextBox { ReadOnly = true }, label8 = new Label(), "kWh/m²/day", ref y);
            ClientSize = new Size(350, y + 10);
            Text = "Solar Insolation (Half Sine)";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "" || textBox2.Text == "")
            {
                MessageBox.Show("Peak irradiance or Day length is not entered");
                return;
            }
            // The area under the half sine: H = (2/π)·Gpeak·N, for example 1000 W/m² over 12 h
            // gives 7639.4 Wh/m².
            double insolation = 2 / Math.PI * Convert.ToDouble(textBox1.Text) * Convert.ToDouble(textBox2.Text);
            textBox3.Text = insolation.ToString("0.0");
            textBox4.Text = (insolation / 1000).ToString("0.00");
        }
    }
}
