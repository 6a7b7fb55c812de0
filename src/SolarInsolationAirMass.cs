/*
 * Computes the air mass and the sunlight's intensity from a zenith angle given in degrees.
 * InitializeComponent stacks the input, the button and three read-only outputs with Form1.Field
 * and Form1.AddButton, and button1_Click fills those outputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>
    /// The air-mass model: the sun's light crosses AM = 1/cos θ atmospheres, and the direct beam
    /// that reaches the ground is ID = 1.353·0.7^(AM^0.678) kW/m².
    /// </summary>
    public class SolarInsolationAirMass : Form
    {
        Label label1;
        TextBox textBox1;
        Label label2;
        Button button1;
        Label label3;
        TextBox textBox2;
        Label label4;
        TextBox textBox3;
        Label label5;
        Label label6;
        TextBox textBox4;
        Label label7;

        public SolarInsolationAirMass()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int y = 10;
            Form1.Field(this, label1 = new Label(), "Zenith angle", textBox1 = new TextBox(), label2 = new Label(), "°", ref y);
            button1 = Form1.AddButton(this, "Calculate", button1_Click, ref y);
            Form1.Field(this, label3 = new Label(), "Air mass", textBox2 = new TextBox { ReadOnly = true }, null, null, ref y);
            Form1.Field(this, label4 = new Label(), "Direct beam intensity", textBox3 = new TextBox { ReadOnly = true }, label5 = new Label(), "W/m²", ref y);
            Form1.Field(this, label6 = new Label(), "Global intensity", textBox4 = new TextBox { ReadOnly = true }, label7 = new Label(), "W/m²", ref y);
            ClientSize = new Size(350, y + 10);
            Text = "Solar Insolation (Air Mass)";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("Zenith angle is not entered");
                return;
            }
            // The degrees become radians before the cosine, so 60° gives cos 0.5 and an air mass
            // of 2.00.
            double airMass = 1 / Math.Cos(Convert.ToDouble(textBox1.Text) * Math.PI / 180);
            // In kW/m², so × 1000 for W/m²; the diffuse light adds about a tenth to the beam.
            double direct = 1.353 * Math.Pow(0.7, Math.Pow(airMass, 0.678)) * 1000;
            textBox2.Text = airMass.ToString("0.00");
            textBox3.Text = direct.ToString("0.0");
            // The global value is 1.1 × direct, so at 60° the results are 764.7 and 841.1 W/m².
            textBox4.Text = (1.1 * direct).ToString("0.0");
        }
    }
}
