/*
 * Computes an energy estimate from a fixed set of appliance rows on the main form, and routes the
 * form's menu commands to companion windows. button2_Click first checks the wattage fields, then
 * resets the shared energy and load fields. For each included row it adds quantity × hours ×
 * wattage into one of five group totals and into totalEnergy, and adds quantity × wattage into
 * load. It then divides totalEnergy by an efficiency percentage and writes the result to
 * textBox61. The menu handlers each create and show a new window. Closing any Form1 ends the
 * application through Application.Exit.
 */
using System;
using System.Windows.Forms;

namespace Solar_Calculater
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Sums every included appliance row into its group total and into the grand total, then
        /// scales the grand total for efficiency and shows it in textBox61. Rows are independent. A
        /// new row must update its group field, that group's label, totalEnergy and load in the
        /// same pattern, and join the rows checked at the top.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Each included row (quantity, wattage) needs a number in its wattage field. This comes
            // before the resets, so a refused click leaves the previous results.
            Control[,] rows = { { comboBox8, textBox4 }, { comboBox10, textBox5 }, { comboBox12, textBox6 }, { comboBox14, textBox7 },
                { comboBox16, textBox8 }, { comboBox18, textBox9 }, { comboBox20, textBox10 }, { comboBox26, textBox13 },
                { comboBox30, textBox15 }, { comboBox34, textBox17 }, { comboBox36, textBox18 }, { comboBox38, textBox19 },
                { comboBox40, textBox20 }, { comboBox42, textBox21 }, { comboBox48, textBox24 }, { comboBox52, textBox26 },
                { comboBox54, textBox27 }, { comboBox56, textBox28 }, { comboBox60, textBox30 }, { comboBox62, textBox31 },
                { comboBox66, textBox33 }, { comboBox68, textBox34 }, { comboBox74, textBox37 }, { comboBox78, textBox39 },
                { comboBox92, textBox46 }, { comboBox96, textBox48 }, { comboBox98, textBox49 }, { comboBox106, textBox53 } };
            // GetLength(0) is the number of rows, 28, matching the 28 row blocks below. Column 0
            // decides whether a row is included and column 1 holds its wattage.
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                if (rows[i, 0].Text != "0" && !double.TryParse(rows[i, 1].Text, out _))
                {
                    MessageBox.Show("Wattage of an appliance in use is not entered or is not a number");
                    // Returns at the first failing row, so only one message appears however many
                    // rows are bad, and nothing below has run yet.
                    return;
                }
            }

            // All totals and the five group labels are reset on every click, so pressing the
            // button again recomputes from scratch instead of adding to the previous result.
            totalEnergy = 0;
            load = 0;
            energyEntertainment = 0;
            energyKitchen = 0;
            energyAirCondationing = 0;
            energyCleaning = 0;
            energyLighting = 0; 
            // The chained assignment gives all five labels the same text. As the row blocks below
            // write them, label2 shows entertainment, label3 kitchen, label4 air conditioning,
            // label5 cleaning and label6 lighting.
            label2.Text = label3.Text = label4.Text = label5.Text = label6.Text = "0 WH";

            // Every row block follows one pattern. With quantity q from this combo, hours h from
            // its paired combo and wattage w from its text box, the group total and totalEnergy
            // each grow by q*h*w, and load grows by w*q. Example: q=2, h=5, w=60 adds 600 WH to
            // the group and the total, and 120 to load.
            if (comboBox8.Text != "0")
            {
                energyLighting += Convert.ToDouble(comboBox8.Text) * Convert.ToDouble(comboBox7.Text) * Convert.ToDouble(textBox4.Text);

                // A group label is written only when one of its rows is included. A group with no
                // included rows keeps the 0 WH that it was reset to above.
                label6.Text = energyLighting.ToString() + " WH";

                // The product is computed again here rather than reused from the group line. The
                // group total and the grand total stay consistent only while both lines read the
                // same three controls.
                totalEnergy+= Convert.ToDouble(comboBox8.Text) * Convert.ToDouble(comboBox7.Text) * Convert.ToDouble(textBox4.Text);

                // Only two of the three factors are used here; the hours (comboBox7) are left out,
                // as the load is in watts. This method does not display the load.
                load += Convert.ToDouble(textBox4.Text) * Convert.ToDouble(comboBox8.Text);

                
            }
            // Rows run in control order, not by group, so groups interleave. Cleaning is fed by
            // comboBox10, 18, 38, 78 and 96, and lighting by comboBox8 and 36.
            if (comboBox10.Text != "0")
            {
                energyCleaning += Convert.ToDouble(comboBox10.Text) * Convert.ToDouble(comboBox9.Text) * Convert.ToDouble(textBox5.Text);

                // The label is rewritten after every row of its group. After the last included row
                // of that group, it holds the group's full sum.
                label5.Text = energyCleaning.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox10.Text) * Convert.ToDouble(comboBox9.Text) * Convert.ToDouble(textBox5.Text);

                load += Convert.ToDouble(textBox5.Text) * Convert.ToDouble(comboBox10.Text);

            }
            // Kitchen is fed by comboBox12, 26, 30, 42, 54, 74 and 98.
            if (comboBox12.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox12.Text) * Convert.ToDouble(comboBox11.Text) * Convert.ToDouble(textBox6.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox12.Text) * Convert.ToDouble(comboBox11.Text) * Convert.ToDouble(textBox6.Text);

                load += Convert.ToDouble(textBox6.Text) * Convert.ToDouble(comboBox12.Text);

            }
            // Entertainment is fed by comboBox14, 20, 40, 52, 56, 60 and 68.
            if (comboBox14.Text != "0")
            {
                energyEntertainment += Convert.ToDouble(comboBox14.Text) * Convert.ToDouble(comboBox13.Text) * Convert.ToDouble(textBox7.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox14.Text) * Convert.ToDouble(comboBox13.Text) * Convert.ToDouble(textBox7.Text);

                load += Convert.ToDouble(textBox7.Text)* Convert.ToDouble(comboBox14.Text);

            }
            // Air conditioning is fed by comboBox16, 34, 48, 62, 66, 92 and 106.
            if (comboBox16.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox16.Text) * Convert.ToDouble(comboBox15.Text) * Convert.ToDouble(textBox8.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox16.Text) * Convert.ToDouble(comboBox15.Text) * Convert.ToDouble(textBox8.Text);

                load += Convert.ToDouble(textBox8.Text) * Convert.ToDouble(comboBox16.Text);

            }

            if (comboBox18.Text != "0")
            {
                energyCleaning += Convert.ToDouble(comboBox18.Text) * Convert.ToDouble(comboBox17.Text) * Convert.ToDouble(textBox9.Text);

                label5.Text = energyCleaning.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox18.Text) * Convert.ToDouble(comboBox17.Text) * Convert.ToDouble(textBox9.Text);

                load += Convert.ToDouble(textBox9.Text) * Convert.ToDouble(comboBox18.Text);

            }
            if (comboBox20.Text != "0")
            {
                energyEntertainment += Convert.ToDouble(comboBox20.Text) * Convert.ToDouble(comboBox19.Text) * Convert.ToDouble(textBox10.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox20.Text) * Convert.ToDouble(comboBox19.Text) * Convert.ToDouble(textBox10.Text);

                load += Convert.ToDouble(textBox10.Text) * Convert.ToDouble(comboBox20.Text);

            }
            if (comboBox26.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox26.Text) * Convert.ToDouble(comboBox25.Text) * Convert.ToDouble(textBox13.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox26.Text) * Convert.ToDouble(comboBox25.Text) * Convert.ToDouble(textBox13.Text);

                load += Convert.ToDouble(textBox13.Text) * Convert.ToDouble(comboBox26.Text);

            }
            if (comboBox30.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox30.Text) * Convert.ToDouble(comboBox29.Text) * Convert.ToDouble(textBox15.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox30.Text) * Convert.ToDouble(comboBox29.Text) * Convert.ToDouble(textBox15.Text);

                load += Convert.ToDouble(textBox15.Text) * Convert.ToDouble(comboBox30.Text);

            }
            if (comboBox34.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox34.Text) * Convert.ToDouble(comboBox33.Text) * Convert.ToDouble(textBox17.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox34.Text) * Convert.ToDouble(comboBox33.Text) * Convert.ToDouble(textBox17.Text);

                load += Convert.ToDouble(textBox17.Text) * Convert.ToDouble(comboBox34.Text);

            }
            if (comboBox36.Text != "0")
            {
                energyLighting += Convert.ToDouble(comboBox36.Text) * Convert.ToDouble(comboBox35.Text) * Convert.ToDouble(textBox18.Text);

                label6.Text = energyLighting.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox36.Text) * Convert.ToDouble(comboBox35.Text) * Convert.ToDouble(textBox18.Text);

                load += Convert.ToDouble(textBox18.Text) * Convert.ToDouble(comboBox36.Text);

            }
            if (comboBox38.Text != "0")
            {
                energyCleaning += Convert.ToDouble(comboBox38.Text) * Convert.ToDouble(comboBox37.Text) * Convert.ToDouble(textBox19.Text);

                label5.Text = energyCleaning.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox38.Text) * Convert.ToDouble(comboBox37.Text) * Convert.ToDouble(textBox19.Text);

                load += Convert.ToDouble(textBox19.Text) * Convert.ToDouble(comboBox38.Text);

            }
            if (comboBox40.Text != "0")
            {
                energyEntertainment += Convert.ToDouble(comboBox40.Text) * Convert.ToDouble(comboBox39.Text) * Convert.ToDouble(textBox20.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox40.Text) * Convert.ToDouble(comboBox39.Text) * Convert.ToDouble(textBox20.Text);

                load += Convert.ToDouble(textBox20.Text) * Convert.ToDouble(comboBox40.Text);

            }
            if (comboBox42.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox42.Text) * Convert.ToDouble(comboBox41.Text) * Convert.ToDouble(textBox21.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox42.Text) * Convert.ToDouble(comboBox41.Text) * Convert.ToDouble(textBox21.Text);

                load += Convert.ToDouble(textBox21.Text) * Convert.ToDouble(comboBox42.Text);

            }
            if (comboBox48.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox48.Text) * Convert.ToDouble(comboBox47.Text) * Convert.ToDouble(textBox24.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox48.Text) * Convert.ToDouble(comboBox47.Text) * Convert.ToDouble(textBox24.Text);

                load += Convert.ToDouble(textBox24.Text) * Convert.ToDouble(comboBox48.Text);

            }
            if (comboBox52.Text != "0")
            {
                // This row takes its hours from comboBox107, while every other row uses the combo
                // numbered one below its quantity combo. A change to this row's hours control must
                // keep both lines using the same pairing.
                energyEntertainment += Convert.ToDouble(comboBox52.Text) * Convert.ToDouble(comboBox107.Text) * Convert.ToDouble(textBox26.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox52.Text) * Convert.ToDouble(comboBox107.Text) * Convert.ToDouble(textBox26.Text);

                load += Convert.ToDouble(textBox26.Text) * Convert.ToDouble(comboBox52.Text);

            }
            if (comboBox54.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox54.Text) * Convert.ToDouble(comboBox53.Text) * Convert.ToDouble(textBox27.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox54.Text) * Convert.ToDouble(comboBox53.Text) * Convert.ToDouble(textBox27.Text);

                load += Convert.ToDouble(textBox27.Text) * Convert.ToDouble(comboBox54.Text);

            }
            if (comboBox56.Text != "0")
            {
                energyEntertainment += Convert.ToDouble(comboBox56.Text) * Convert.ToDouble(comboBox55.Text) * Convert.ToDouble(textBox28.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox56.Text) * Convert.ToDouble(comboBox55.Text) * Convert.ToDouble(textBox28.Text);

                load += Convert.ToDouble(textBox28.Text) * Convert.ToDouble(comboBox56.Text);

            }
            if (comboBox60.Text != "0")
            {
                energyEntertainment += Convert.ToDouble(comboBox60.Text) * Convert.ToDouble(comboBox59.Text) * Convert.ToDouble(textBox30.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox60.Text) * Convert.ToDouble(comboBox59.Text) * Convert.ToDouble(textBox30.Text);

                load += Convert.ToDouble(textBox30.Text) * Convert.ToDouble(comboBox60.Text);

            }
            if (comboBox62.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox62.Text) * Convert.ToDouble(comboBox61.Text) * Convert.ToDouble(textBox31.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox62.Text) * Convert.ToDouble(comboBox61.Text) * Convert.ToDouble(textBox31.Text);

                load += Convert.ToDouble(textBox31.Text) * Convert.ToDouble(comboBox62.Text);

            }
            if (comboBox66.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox66.Text) * Convert.ToDouble(comboBox65.Text) * Convert.ToDouble(textBox33.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox66.Text) * Convert.ToDouble(comboBox65.Text) * Convert.ToDouble(textBox33.Text);

                load += Convert.ToDouble(textBox33.Text) * Convert.ToDouble(comboBox66.Text);

            }
            if (comboBox68.Text != "0")
            {
                energyEntertainment += Convert.ToDouble(comboBox68.Text) * Convert.ToDouble(comboBox67.Text) * Convert.ToDouble(textBox34.Text);

                label2.Text = energyEntertainment.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox68.Text) * Convert.ToDouble(comboBox67.Text) * Convert.ToDouble(textBox34.Text);

                load += Convert.ToDouble(textBox34.Text) * Convert.ToDouble(comboBox68.Text);

            }
            if (comboBox74.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox74.Text) * Convert.ToDouble(comboBox73.Text) * Convert.ToDouble(textBox37.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox74.Text) * Convert.ToDouble(comboBox73.Text) * Convert.ToDouble(textBox37.Text);
    
                load+= Convert.ToDouble(textBox37.Text) * Convert.ToDouble(comboBox74.Text);

            }
            if (comboBox78.Text != "0")
            {
                energyCleaning += Convert.ToDouble(comboBox78.Text) * Convert.ToDouble(comboBox77.Text) * Convert.ToDouble(textBox39.Text);

                label5.Text = energyCleaning.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox78.Text) * Convert.ToDouble(comboBox77.Text) * Convert.ToDouble(textBox39.Text);

                load += Convert.ToDouble(textBox39.Text) * Convert.ToDouble(comboBox78.Text);

            }
            if (comboBox92.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox92.Text) * Convert.ToDouble(comboBox91.Text) * Convert.ToDouble(textBox46.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox92.Text) * Convert.ToDouble(comboBox91.Text) * Convert.ToDouble(textBox46.Text);
    
                load += Convert.ToDouble(textBox46.Text) * Convert.ToDouble(comboBox92.Text);

            }
            if (comboBox96.Text != "0")
            {
                energyCleaning += Convert.ToDouble(comboBox96.Text) * Convert.ToDouble(comboBox95.Text) * Convert.ToDouble(textBox48.Text);

                label5.Text = energyCleaning.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox96.Text) * Convert.ToDouble(comboBox95.Text) * Convert.ToDouble(textBox48.Text);

                load += Convert.ToDouble(textBox48.Text) * Convert.ToDouble(comboBox96.Text);

            }
            if (comboBox98.Text != "0")
            {
                energyKitchen += Convert.ToDouble(comboBox98.Text) * Convert.ToDouble(comboBox97.Text) * Convert.ToDouble(textBox49.Text);

                label3.Text = energyKitchen.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox98.Text) * Convert.ToDouble(comboBox97.Text) * Convert.ToDouble(textBox49.Text);

                load += Convert.ToDouble(textBox49.Text) * Convert.ToDouble(comboBox98.Text);

            }
            if (comboBox106.Text != "0")
            {
                energyAirCondationing += Convert.ToDouble(comboBox106.Text) * Convert.ToDouble(comboBox105.Text) * Convert.ToDouble(textBox53.Text);

                label4.Text = energyAirCondationing.ToString() + " WH";

                totalEnergy += Convert.ToDouble(comboBox106.Text) * Convert.ToDouble(comboBox105.Text) * Convert.ToDouble(textBox53.Text);

                load += Convert.ToDouble(textBox53.Text) * Convert.ToDouble(comboBox106.Text);

            }

            double efficiency = 0;
            // comboBox108 holds a percentage, so 80 becomes 0.8. Its text is converted here
            // without the earlier validation.
            efficiency = Convert.ToDouble(comboBox108.Text) / 100;

            // Dividing raises the total to cover losses: 1000 WH at 80 becomes 1250 WH. Only
            // totalEnergy is scaled, so the group labels and load keep their unscaled sums. With
            // an efficiency of 0, double division gives Infinity, or NaN when the total is also 0,
            // and no exception is thrown. The field keeps the scaled value until the next click
            // resets it.
            totalEnergy /= efficiency;

            // This is the current-culture default formatting of the double, with no unit suffix,
            // unlike the WH group labels.
            textBox61.Text = totalEnergy.ToString();
        }
        

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form. Form1_FormClosing then sees
            // CloseReason.ApplicationExitCall and does not call Exit again.
            Application.Exit();
        }

        /// <summary>
        /// Each click creates a new modeless window, so repeated clicks open further copies. This
        /// form keeps no reference to them, and they close when the application exits.
        /// </summary>
        private void solarInsolationTMYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SolarInsolationTMY si = new SolarInsolationTMY();
            si.Show();
        }

        private void solarInsolationHalfSineToolStripMenuItem_Click(object sender, EventArgs e)
        {
   
            // Follows the same pattern as the TMY item: a fresh window on every click.
            SolarInsolationHalfSine HalfSine = new SolarInsolationHalfSine();
            HalfSine.Show();
        }

        private void solarInsolationAirMassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local name a is reused by several handlers below. Each is a separate local whose
            // window lives on after the handler returns.
            SolarInsolationAirMass a = new SolarInsolationAirMass();
            a.Show();
        }

        private void solarPanelTiltToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SolarPanelTilt a = new SolarPanelTilt();
            a.Show();

        }

        private void solarPanelAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SolarPanelArea a = new SolarPanelArea();
            a.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a fixed notice in a modal message box. Its lines are split by the \n\r pairs
            // in the text.
            MessageBox.Show("© SymeTor 2013\n\rhttp://www.symetor.example\n\rAll Rights Reserved\n\rNo part of this website or any of its contents may be reproduced, copied, modified or adapted, without the prior written consent of the author, unless otherwise indicated.");
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new Form1 starts with its controls in their initial state and its totals at
            // their initial values. Nothing is copied over from this form.
            Form1 a= new Form1();

            a.Show();
            // The current form is hidden rather than closed. Closing it would run
            // Form1_FormClosing and call Application.Exit, ending the new window too. The hidden
            // form keeps its entered values and stays in memory until the application exits.
            this.Hide();
        }

        private void glossaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Glossary and Usage open the same way as the tool windows: a new modeless instance
            // per click.
            Glossary a = new Glossary();
            a.Show();
        }

        private void usageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Usage a = new Usage();
            a.Show();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing any Form1 ends the whole application, including companion tool windows and Form1
        /// instances hidden by New. A close that Application.Exit raises itself does not call it
        /// again, which would recurse until the stack overflows.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// When disposing is true, the components container is released if one exists, and then the
        /// base Form releases its window and child controls. When disposing is false, only the base
        /// call runs, because managed objects must not be touched during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
