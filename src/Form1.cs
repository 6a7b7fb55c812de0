/*
 * Sizes a solar installation from a total energy figure and labels the appliance pictures on the
 * form. Each appliance picture has a MouseHover handler that attaches a zero-delay tooltip naming
 * the appliance. button1_Click works in a fixed order. It checks that textBox61 holds a value and
 * that textBox57 to textBox60 hold numbers. It then computes a panel count and a battery count,
 * writes them to textBox55 and textBox56, and reads textBox55 back to compute the controller
 * rating shown in textBoxCCR. The form fields are the only state these steps share.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Solar_Calculater
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set from textBox61 at the start of every button1_Click run, so it always holds the
        /// energy figure of the last calculation.
        /// </summary>
        double totalEnergy;
        /// <summary>
        /// Read by button1_Click when it fills textBox62. No shown code assigns it, so it keeps the
        /// default of 0.
        /// </summary>
        double load;
        /// <summary>
        /// One of five per-category energy totals that the constructor sets to 0.0. The shown
        /// methods do not read them.
        /// </summary>
        double energyEntertainment;
        double energyKitchen;
        double energyAirCondationing;
        double energyCleaning;
        double energyLighting;

        /// <summary>
        /// Output box that button1_Click fills with the controller rating, computed as panel power
        /// times panel count divided by battery voltage.
        /// </summary>
        TextBox textBoxCCR;
        Label label2;
        Label label3;
        Label label177;
        Label label4;
        Label label176;
        Label label5;
        /// <summary>
        /// Output box that button1_Click fills with the value of the load field.
        /// </summary>
        TextBox textBox62;
        Label label6;
        Label label178;
        TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Fields sharing a number (panelN, textBoxN, pictureBoxN) are declared together as one
        /// appliance entry: a Panel, a TextBox, three Labels, two ComboBoxes and a PictureBox.
        /// panel26 adds comboBox107. Each of these pictureBoxN has a MouseHover handler below that
        /// names the appliance.
        /// </summary>
        Panel panel18;
        TextBox textBox18;
        Label label52;
        Label label53;
        Label label54;
        ComboBox comboBox35;
        ComboBox comboBox36;
        PictureBox pictureBox18;
        Panel panel4;
        TextBox textBox4;
        Label label24;
        Label label7;
        Label label8;
        ComboBox comboBox7;
        ComboBox comboBox8;
        PictureBox pictureBox4;
        TableLayoutPanel tableLayoutPanel5;
        Panel panel24;
        TextBox textBox24;
        Label label70;
        Label label71;
        Label label72;
        ComboBox comboBox47;
        ComboBox comboBox48;
        PictureBox pictureBox24;
        Panel panel46;
        TextBox textBox46;
        Label label136;
        Label label137;
        Label label138;
        ComboBox comboBox91;
        ComboBox comboBox92;
        PictureBox pictureBox46;
        Panel panel8;
        TextBox textBox8;
        Label label28;
        Label label15;
        Label label16;
        ComboBox comboBox15;
        ComboBox comboBox16;
        PictureBox pictureBox8;
        Panel panel53;
        TextBox textBox53;
        Label label157;
        Label label158;
        Label label159;
        ComboBox comboBox105;
        ComboBox comboBox106;
        PictureBox pictureBox53;
        Panel panel17;
        TextBox textBox17;
        Label label49;
        Label label50;
        Label label51;
        ComboBox comboBox33;
        ComboBox comboBox34;
        PictureBox pictureBox17;
        Panel panel31;
        TextBox textBox31;
        Label label91;
        Label label92;
        Label label93;
        ComboBox comboBox61;
        ComboBox comboBox62;
        PictureBox pictureBox31;
        Panel panel33;
        TextBox textBox33;
        Label label97;
        Label label98;
        Label label99;
        ComboBox comboBox65;
        ComboBox comboBox66;
        PictureBox pictureBox33;
        TableLayoutPanel tableLayoutPanel6;
        Panel panel21;
        TextBox textBox21;
        Label label61;
        Label label62;
        Label label63;
        ComboBox comboBox41;
        ComboBox comboBox42;
        PictureBox pictureBox21;
        Panel panel13;
        TextBox textBox13;
        Label label37;
        Label label38;
        Label label39;
        ComboBox comboBox25;
        ComboBox comboBox26;
        PictureBox pictureBox13;
        Panel panel37;
        TextBox textBox37;
        Label label109;
        Label label110;
        Label label111;
        ComboBox comboBox73;
        ComboBox comboBox74;
        PictureBox pictureBox37;
        Panel panel49;
        TextBox textBox49;
        Label label145;
        Label label146;
        Label label147;
        ComboBox comboBox97;
        ComboBox comboBox98;
        PictureBox pictureBox49;
        Panel panel6;
        TextBox textBox6;
        Label label26;
        Label label11;
        Label label12;
        ComboBox comboBox11;
        ComboBox comboBox12;
        PictureBox pictureBox6;
        Panel panel27;
        TextBox textBox27;
        Label label79;
        Label label80;
        Label label81;
        ComboBox comboBox53;
        ComboBox comboBox54;
        PictureBox pictureBox27;
        Panel panel15;
        TextBox textBox15;
        Label label43;
        Label label44;
        Label label45;
        ComboBox comboBox29;
        ComboBox comboBox30;
        PictureBox pictureBox15;
        TableLayoutPanel tableLayoutPanel7;
        Panel panel26;
        ComboBox comboBox107;
        TextBox textBox26;
        Label label76;
        Label label77;
        Label label78;
        ComboBox comboBox51;
        ComboBox comboBox52;
        PictureBox pictureBox26;
        Panel panel34;
        TextBox textBox34;
        Label label100;
        Label label101;
        Label label102;
        ComboBox comboBox67;
        ComboBox comboBox68;
        PictureBox pictureBox34;
        Panel panel10;
        TextBox textBox10;
        Label label30;
        Label label19;
        Label label20;
        ComboBox comboBox19;
        ComboBox comboBox20;
        PictureBox pictureBox10;
        Panel panel20;
        TextBox textBox20;
        Label label58;
        Label label59;
        Label label60;
        ComboBox comboBox39;
        ComboBox comboBox40;
        PictureBox pictureBox20;
        Panel panel7;
        TextBox textBox7;
        Label label27;
        Label label13;
        Label label14;
        ComboBox comboBox13;
        ComboBox comboBox14;
        PictureBox pictureBox7;
        Panel panel28;
        TextBox textBox28;
        Label label82;
        Label label83;
        Label label84;
        ComboBox comboBox55;
        ComboBox comboBox56;
        PictureBox pictureBox28;
        Panel panel30;
        TextBox textBox30;
        Label label88;
        Label label89;
        Label label90;
        ComboBox comboBox59;
        ComboBox comboBox60;
        PictureBox pictureBox30;
        /// <summary>
        /// Calculator controls. textBox57 to textBox60 take the panel rating, charging hours,
        /// battery ampere hours and battery voltage, in the order the error messages list them.
        /// textBox61 takes the total energy. textBox55 and textBox56 receive the panel and battery
        /// counts.
        /// </summary>
        Panel panel1;
        Label label175;
        TextBox textBox56;
        Label label164;
        Button button1;
        Label label171;
        Label label169;
        /// <summary>
        /// Written with the panel count and then read again by button1_Click for the controller
        /// rating, so its text must stay a parsable number between those two steps.
        /// </summary>
        TextBox textBox55;
        TextBox textBox60;
        Label label168;
        Label label163;
        Label label167;
        Label label162;
        TextBox textBox59;
        Label label165;
        Label label179;
        Button button2;
        Label label172;
        Label label160;
        TextBox textBox61;
        TextBox textBox58;
        Label label181;
        TextBox textBox57;
        ComboBox comboBox108;
        Label label161;
        Label label180;
        Label label182;
        ComboBox comboBox109;
        MenuStrip menuStrip1;
        ToolStripMenuItem fileToolStripMenuItem;
        ToolStripMenuItem newToolStripMenuItem;
        ToolStripMenuItem exitToolStripMenuItem;
        ToolStripMenuItem toolsToolStripMenuItem;
        ToolStripMenuItem solarInsolationTMYToolStripMenuItem;
        ToolStripMenuItem solarInsolationHalfSineToolStripMenuItem;
        ToolStripMenuItem solarInsolationAirMassToolStripMenuItem;
        ToolStripMenuItem solarPanelTiltToolStripMenuItem;
        ToolStripMenuItem solarPanelAreaToolStripMenuItem;
        ToolStripMenuItem helpToolStripMenuItem;
        ToolStripMenuItem aboutToolStripMenuItem;
        ToolStripMenuItem glossaryToolStripMenuItem;
        ToolStripMenuItem usageToolStripMenuItem;
        Panel panel9;
        TextBox textBox9;
        Label label29;
        Label label17;
        Label label18;
        ComboBox comboBox17;
        ComboBox comboBox18;
        PictureBox pictureBox9;
        Panel panel48;
        TextBox textBox48;
        Label label142;
        Label label143;
        Label label144;
        ComboBox comboBox95;
        ComboBox comboBox96;
        PictureBox pictureBox48;
        Panel panel19;
        TextBox textBox19;
        Label label55;
        Label label56;
        Label label57;
        ComboBox comboBox37;
        ComboBox comboBox38;
        PictureBox pictureBox19;
        Panel panel5;
        TextBox textBox5;
        Label label25;
        Label label9;
        Label label10;
        ComboBox comboBox9;
        ComboBox comboBox10;
        PictureBox pictureBox5;
        Panel panel39;
        TextBox textBox39;
        Label label115;
        Label label116;
        Label label117;
        ComboBox comboBox77;
        ComboBox comboBox78;
        PictureBox pictureBox39;
        TableLayoutPanel tableLayoutPanel4;
        Label label1;
        Label label21;
        /// <summary>
        /// Its text is read as a percentage that divides the battery count, so 50 doubles the
        /// count. A value of 0 makes the divisor zero, which gives infinity in double arithmetic
        /// rather than an exception.
        /// </summary>
        ComboBox DepthOfDischarge;
        Label label22;
        Label label183;
        Label label187;
        Label label186;
        Label label185;
        Label label184;
        Label label173;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the five category totals to zero before building the controls.
        /// </summary>
        public Form1()
        {
            energyEntertainment = 0.0;
            energyKitchen = 0.0;
            energyAirCondationing = 0.0;
            energyCleaning = 0.0;
            energyLighting = 0.0;

            InitializeComponent();
        }



        /// <summary>
        /// Each hover handler below follows one pattern: it creates a tooltip, removes its delay
        /// and assigns the appliance name to its own picture box.
        /// </summary>
        private void pictureBox4_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip object is created on every hover instead of one being reused, so
            // repeated hovering creates more instances.
            ToolTip tp = new ToolTip();
            // With no initial delay the name appears as soon as the pointer rests on the picture.
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox4, "CFL Bulb");
        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox5, "Clothes Washer");
        }

        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox6, "Coffee Machine");
        }

        private void pictureBox7_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox7, "Computer");
        }

        private void pictureBox8_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox8, "Dehumidifier");
        }

        private void pictureBox9_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox9, "Dishwasher");
        }

        private void pictureBox10_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox10, "DVD Player");
        }

        private void pictureBox13_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox13, "Electric Furnace");
        }

        private void pictureBox15_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox15, "Freezer");
        }

        private void pictureBox17_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox17, "Humidifier");
        }

        private void pictureBox18_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox18, "Insandescent Bulb");
        }

        private void pictureBox19_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox19, "Iron");
        }

        private void pictureBox20_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox20, "Laptop");
        }

        private void pictureBox30_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox30, "LCD TV");
        }

        private void pictureBox28_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox28, "Monitor");
        }

        private void pictureBox27_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox27, "Oven");
        }

        private void pictureBox24_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox24, "Portable Fan");
        }

        private void pictureBox21_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox21, "Refrigerator");
        }

        private void pictureBox31_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox31, "Room Air Conditionar");
        }

        private void pictureBox33_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox33, "Space Heater");
        }

        private void pictureBox34_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox34, "Standard TV");
        }

        private void pictureBox37_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox37, "Microwave Oven");
        }

        private void pictureBox39_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox39, "Vacuum Cleaner");
        }

        private void pictureBox46_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox46, "Ceiling Fan");
        }

        private void pictureBox48_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox48, "Clothes Dryer");
        }

        private void pictureBox49_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox49, "Cooking Range");
        }

        private void pictureBox53_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox53, "Central Air Conditioner");
        }

        private void pictureBox26_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.InitialDelay = 0;
            tp.SetToolTip(pictureBox26, " Plasma TV");
        }

        #region Solar Calculator
        /// <summary>
        /// Turns the energy figure into equipment counts. Example: energy 3000, panel rating 250
        /// and 5 hours give 3000/1250 = 2.4, so 3 panels. Battery: 100 Ah at 12 V gives 3000/1200 =
        /// 2.5; comboBox109 at 150 makes it 3.75; DepthOfDischarge at 50 makes it 7.5, so 8
        /// batteries. Controller: 250 × 3 / 12 = 62.5.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // This check runs first, so a missing energy value is reported before any missing
            // panel or battery input.
            if (textBox61.Text == "")
            {
                MessageBox.Show("Calculate total energy first");
                return;
            }
            // Emptiness is tested before parsing, so a blank box gets the "not entered" message
            // rather than the "not a number" one.
            if (textBox57.Text == "" || textBox58.Text == "" || textBox59.Text == "" || textBox60.Text == "")
            {
                MessageBox.Show("Power rating of panels or Hours of charging or Ampere hours of batteries or Voltage of batteries is not entered");
                return;
            }
            if (!double.TryParse(textBox57.Text, out _) || !double.TryParse(textBox58.Text, out _) || !double.TryParse(textBox59.Text, out _) || !double.TryParse(textBox60.Text, out _))
            {
                MessageBox.Show("Power rating of panels or Hours of charging or Ampere hours of batteries or Voltage of batteries is not a number");
                return;
            }
            totalEnergy = Convert.ToDouble(textBox61.Text);
            double panelRows = 0;
            double batteryRows = 0;
            double controllerRating = 0;
            // A zero rating or zero hours makes this divide by zero, which yields infinity, or NaN
            // when the energy is also zero, rather than throwing.
            panelRows = totalEnergy / (Convert.ToDouble(textBox57.Text) * Convert.ToDouble(textBox58.Text));
            double panelCount = Math.Ceiling(panelRows);
            if (panelCount < panelRows)
            {
                panelCount += 1;
            }
            // This write must happen before the controller rating is computed, because that step
            // reads the panel count back from this box.
            textBox55.Text = panelCount.ToString();
            // Mirrors the panel step with battery ampere hours times voltage as the divisor.
            batteryRows = totalEnergy / (Convert.ToDouble(textBox59.Text) * Convert.ToDouble(textBox60.Text));
            // Multiplies by the comboBox109 percentage as a fraction, so 100 leaves the value
            // unchanged.
            batteryRows *= (Convert.ToDouble(comboBox109.Text) / 100);
            // Dividing by the depth of discharge fraction raises the count when only part of each
            // battery's capacity may be used.
            batteryRows /= (Convert.ToDouble(DepthOfDischarge.Text) / 100);
            double batteryCount = Math.Ceiling(batteryRows);
            if (batteryCount < batteryRows)
            {
                batteryCount += 1;
            }
            // Receives the battery count rounded up to a whole number of batteries.
            textBox56.Text = batteryCount.ToString();
            // Uses the rounded panel count from textBox55, not the fractional panelRows, so the
            // rating reflects the panels actually installed.
            controllerRating = Convert.ToDouble(textBox57.Text)*Convert.ToDouble(textBox55.Text)/Convert.ToDouble(textBox60.Text);
            textBoxCCR.Text = controllerRating.ToString();
            // The load field is not changed in this method, so textBox62 shows whatever the
            // field holds when the button is pressed. That is 0 until something else assigns it.
            textBox62.Text = load.ToString();

        }
        #endregion
    }
}
