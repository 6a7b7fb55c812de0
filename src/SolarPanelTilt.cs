/*
 * Finds the sun's declination, the equator-facing panel tilt and the noon sun elevation for a
 * latitude and a date. button1_Click reads the latitude from textBox1 and the day of the year from
 * the date picker, then writes the three read-only fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    /// <summary>
    /// The tilt at which a panel facing the equator faces a day's noon sun squarely, from the
    /// latitude and the sun's declination on that day.
    /// </summary>
    public class SolarPanelTilt : Form
    {
        Label label1;
        TextBox textBox1;
        Label label2;
        Label label3;
        DateTimePicker dateTimePicker1;
        Button button1;
        Label label4;
        TextBox textBox2;
        Label label5;
        Label label6;
        TextBox textBox3;
        Label label7;
        Label label8;
        TextBox textBox4;
        Label label9;

        public SolarPanelTilt()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int y = 10;
            Form1.Field(this, label1 = new Label(), "Latitude (north positive)", textBox1 = new TextBox(), label2 = new Label(), "°", ref y);
            Form1.Field(this, label3 = new Label(), "Date", dateTimePicker1 = new DateTimePicker { Format = DateTimePickerFormat.Short }, null, null, ref y);
            dateTimePicker1.Width = 120;
            button1 = Form1.AddButton(this, "Calculate", button1_Click, ref y);
            Form1.Field(this, label4 = new Label(), "Declination", textBox2 = new TextBox { ReadOnly = true }, label5 = new Label(), "°", ref y);
            Form1.Field(this, label6 = new Label(), "Tilt angle", textBox3 = new TextBox { ReadOnly = true }, label7 = new Label(), "°", ref y);
            Form1.Field(this, label8 = new Label(), "Noon sun elevation", textBox4 = new TextBox { ReadOnly = true }, label9 = new Label(), "°", ref y);
            ClientSize = new Size(350, y + 10);
            Text = "Solar Panel Tilt";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("Latitude is not entered");
                return;
            }
            double latitude = Convert.ToDouble(textBox1.Text);
            // δ = 23.45·sin(360/365·(284 + n)) degrees, with n the day of the year.
            double declination = 23.45 * Math.Sin(360.0 / 365 * (284 + dateTimePicker1.Value.DayOfYear) * Math.PI / 180);
            // Abs gives the tilt as a magnitude on either side of the declination; latitude 40 on
            // day 172, where δ ≈ 23.45, gives a tilt of 16.55.
            double tilt = Math.Abs(latitude - declination);
            textBox2.Text = declination.ToString("0.00");
            textBox3.Text = tilt.ToString("0.00");
            // The elevation is 90 less the tilt, so that example gives 73.45°.
            textBox4.Text = (90 - tilt).ToString("0.00");
        }
    }
}
