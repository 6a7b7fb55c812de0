using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solar_Calculater
{
    public partial class Form1
    {
        /// <summary>
        /// Creates the menu, the five appliance groups with their rows and the sizing panel, and
        /// wires the handlers of Form1.cs and Form1.EnergyAndMenus.cs. The pictures are blank
        /// placeholders.
        /// </summary>
        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            menuStrip1.Items.AddRange(new ToolStripItem[] {
                fileToolStripMenuItem = new ToolStripMenuItem("File", null,
                    newToolStripMenuItem = new ToolStripMenuItem("New", null, newToolStripMenuItem_Click),
                    exitToolStripMenuItem = new ToolStripMenuItem("Exit", null, exitToolStripMenuItem_Click)),
                toolsToolStripMenuItem = new ToolStripMenuItem("Tools", null,
                    solarInsolationTMYToolStripMenuItem = new ToolStripMenuItem("Solar Insolation (TMY)", null, solarInsolationTMYToolStripMenuItem_Click),
                    solarInsolationHalfSineToolStripMenuItem = new ToolStripMenuItem("Solar Insolation (Half Sine)", null, solarInsolationHalfSineToolStripMenuItem_Click),
                    solarInsolationAirMassToolStripMenuItem = new ToolStripMenuItem("Solar Insolation (Air Mass)", null, solarInsolationAirMassToolStripMenuItem_Click),
                    solarPanelTiltToolStripMenuItem = new ToolStripMenuItem("Solar Panel Tilt", null, solarPanelTiltToolStripMenuItem_Click),
                    solarPanelAreaToolStripMenuItem = new ToolStripMenuItem("Solar Panel Area", null, solarPanelAreaToolStripMenuItem_Click)),
                helpToolStripMenuItem = new ToolStripMenuItem("Help", null,
                    aboutToolStripMenuItem = new ToolStripMenuItem("About", null, aboutToolStripMenuItem_Click),
                    glossaryToolStripMenuItem = new ToolStripMenuItem("Glossary", null, glossaryToolStripMenuItem_Click),
                    usageToolStripMenuItem = new ToolStripMenuItem("Usage", null, usageToolStripMenuItem_Click)) });

            int y = 30;
            Group(out tableLayoutPanel1, out label1, "Lighting", out label6, 10, ref y, 2);
            Row(tableLayoutPanel1, "Insandescent Bulb", "60", pictureBox18_MouseHover, out panel18, out textBox18, out label52, out label53, out label54, out comboBox35, out comboBox36, out pictureBox18);
            Row(tableLayoutPanel1, "CFL Bulb", "15", pictureBox4_MouseHover, out panel4, out textBox4, out label24, out label7, out label8, out comboBox7, out comboBox8, out pictureBox4);
            Group(out tableLayoutPanel5, out label183, "Air Conditioning", out label4, 10, ref y, 7);
            Row(tableLayoutPanel5, "Portable Fan", "50", pictureBox24_MouseHover, out panel24, out textBox24, out label70, out label71, out label72, out comboBox47, out comboBox48, out pictureBox24);
            Row(tableLayoutPanel5, "Ceiling Fan", "75", pictureBox46_MouseHover, out panel46, out textBox46, out label136, out label137, out label138, out comboBox91, out comboBox92, out pictureBox46);
            Row(tableLayoutPanel5, "Dehumidifier", "300", pictureBox8_MouseHover, out panel8, out textBox8, out label28, out label15, out label16, out comboBox15, out comboBox16, out pictureBox8);
            Row(tableLayoutPanel5, "Central Air Conditioner", "3500", pictureBox53_MouseHover, out panel53, out textBox53, out label157, out label158, out label159, out comboBox105, out comboBox106, out pictureBox53);
            Row(tableLayoutPanel5, "Humidifier", "40", pictureBox17_MouseHover, out panel17, out textBox17, out label49, out label50, out label51, out comboBox33, out comboBox34, out pictureBox17);
            Row(tableLayoutPanel5, "Room Air Conditionar", "1000", pictureBox31_MouseHover, out panel31, out textBox31, out label91, out label92, out label93, out comboBox61, out comboBox62, out pictureBox31);
            Row(tableLayoutPanel5, "Space Heater", "1500", pictureBox33_MouseHover, out panel33, out textBox33, out label97, out label98, out label99, out comboBox65, out comboBox66, out pictureBox33);
            Group(out tableLayoutPanel4, out label186, "Cleaning", out label5, 10, ref y, 5);
            Row(tableLayoutPanel4, "Dishwasher", "1200", pictureBox9_MouseHover, out panel9, out textBox9, out label29, out label17, out label18, out comboBox17, out comboBox18, out pictureBox9);
            Row(tableLayoutPanel4, "Clothes Dryer", "3000", pictureBox48_MouseHover, out panel48, out textBox48, out label142, out label143, out label144, out comboBox95, out comboBox96, out pictureBox48);
            Row(tableLayoutPanel4, "Iron", "1000", pictureBox19_MouseHover, out panel19, out textBox19, out label55, out label56, out label57, out comboBox37, out comboBox38, out pictureBox19);
            Row(tableLayoutPanel4, "Clothes Washer", "500", pictureBox5_MouseHover, out panel5, out textBox5, out label25, out label9, out label10, out comboBox9, out comboBox10, out pictureBox5);
            Row(tableLayoutPanel4, "Vacuum Cleaner", "800", pictureBox39_MouseHover, out panel39, out textBox39, out label115, out label116, out label117, out comboBox77, out comboBox78, out pictureBox39);

            y = 30;
            Group(out tableLayoutPanel6, out label184, "Kitchen", out label3, 450, ref y, 7);
            Row(tableLayoutPanel6, "Refrigerator", "150", pictureBox21_MouseHover, out panel21, out textBox21, out label61, out label62, out label63, out comboBox41, out comboBox42, out pictureBox21);
            Row(tableLayoutPanel6, "Electric Furnace", "10000", pictureBox13_MouseHover, out panel13, out textBox13, out label37, out label38, out label39, out comboBox25, out comboBox26, out pictureBox13);
            Row(tableLayoutPanel6, "Microwave Oven", "1000", pictureBox37_MouseHover, out panel37, out textBox37, out label109, out label110, out label111, out comboBox73, out comboBox74, out pictureBox37);
            Row(tableLayoutPanel6, "Cooking Range", "3000", pictureBox49_MouseHover, out panel49, out textBox49, out label145, out label146, out label147, out comboBox97, out comboBox98, out pictureBox49);
            Row(tableLayoutPanel6, "Coffee Machine", "900", pictureBox6_MouseHover, out panel6, out textBox6, out label26, out label11, out label12, out comboBox11, out comboBox12, out pictureBox6);
            Row(tableLayoutPanel6, "Oven", "2000", pictureBox27_MouseHover, out panel27, out textBox27, out label79, out label80, out label81, out comboBox53, out comboBox54, out pictureBox27);
            Row(tableLayoutPanel6, "Freezer", "100", pictureBox15_MouseHover, out panel15, out textBox15, out label43, out label44, out label45, out comboBox29, out comboBox30, out pictureBox15);
            Group(out tableLayoutPanel7, out label185, "Entertainment", out label2, 450, ref y, 7);
            Row(tableLayoutPanel7, " Plasma TV", "300", pictureBox26_MouseHover, out panel26, out textBox26, out label76, out label77, out label78, out comboBox107, out comboBox52, out pictureBox26);
            Row(tableLayoutPanel7, "Standard TV", "100", pictureBox34_MouseHover, out panel34, out textBox34, out label100, out label101, out label102, out comboBox67, out comboBox68, out pictureBox34);
            Row(tableLayoutPanel7, "DVD Player", "15", pictureBox10_MouseHover, out panel10, out textBox10, out label30, out label19, out label20, out comboBox19, out comboBox20, out pictureBox10);
            Row(tableLayoutPanel7, "Laptop", "50", pictureBox20_MouseHover, out panel20, out textBox20, out label58, out label59, out label60, out comboBox39, out comboBox40, out pictureBox20);
            Row(tableLayoutPanel7, "Computer", "150", pictureBox7_MouseHover, out panel7, out textBox7, out label27, out label13, out label14, out comboBox13, out comboBox14, out pictureBox7);
            Row(tableLayoutPanel7, "Monitor", "30", pictureBox28_MouseHover, out panel28, out textBox28, out label82, out label83, out label84, out comboBox55, out comboBox56, out pictureBox28);
            Row(tableLayoutPanel7, "LCD TV", "120", pictureBox30_MouseHover, out panel30, out textBox30, out label88, out label89, out label90, out comboBox59, out comboBox60, out pictureBox30);

            panel1 = new Panel { Location = new Point(890, 30), Size = new Size(330, 560), BorderStyle = BorderStyle.FixedSingle };
            panel1.Controls.Add(label187 = new Label { Text = "Solar System", Font = new Font(Font, FontStyle.Bold), Location = new Point(10, 8), AutoSize = true });
            y = 35;
            Field(panel1, label160 = new Label(), "Efficiency", comboBox108 = new ComboBox(), label161 = new Label(), "%", ref y);
            Fill(comboBox108, 50, 100, 5, "80");
            button2 = AddButton(panel1, "Calculate total energy", button2_Click, ref y);
            Field(panel1, label162 = new Label(), "Total energy", textBox61 = new TextBox { ReadOnly = true }, label163 = new Label(), "WH", ref y);
            Field(panel1, label164 = new Label(), "Power rating of panels", textBox57 = new TextBox(), label165 = new Label(), "W", ref y);
            Field(panel1, label167 = new Label(), "Hours of charging", textBox58 = new TextBox(), label168 = new Label(), "h", ref y);
            Field(panel1, label169 = new Label(), "Ampere hours of batteries", textBox59 = new TextBox(), label171 = new Label(), "Ah", ref y);
            Field(panel1, label172 = new Label(), "Voltage of batteries", textBox60 = new TextBox(), label175 = new Label(), "V", ref y);
            Field(panel1, label179 = new Label(), "Energy from batteries", comboBox109 = new ComboBox(), label180 = new Label(), "%", ref y);
            Fill(comboBox109, 10, 100, 10, "100");
            Field(panel1, label21 = new Label(), "Depth of discharge", DepthOfDischarge = new ComboBox(), label22 = new Label(), "%", ref y);
            Fill(DepthOfDischarge, 10, 100, 10, "50");
            button1 = AddButton(panel1, "Calculate", button1_Click, ref y);
            Field(panel1, label181 = new Label(), "Number of panels", textBox55 = new TextBox { ReadOnly = true }, null, null, ref y);
            Field(panel1, label182 = new Label(), "Number of batteries", textBox56 = new TextBox { ReadOnly = true }, null, null, ref y);
            Field(panel1, label176 = new Label(), "Charge controller rating", textBoxCCR = new TextBox { ReadOnly = true }, label177 = new Label(), "A", ref y);
            Field(panel1, label178 = new Label(), "Load", textBox62 = new TextBox { ReadOnly = true }, label173 = new Label(), "W", ref y);

            Controls.AddRange(new Control[] { panel1, tableLayoutPanel1, tableLayoutPanel5, tableLayoutPanel4, tableLayoutPanel6, tableLayoutPanel7, menuStrip1 });
            MainMenuStrip = menuStrip1;
            ClientSize = new Size(1230, 600);
            Text = "Solar Calculater";
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;
        }

        /// <summary>One appliance group: its title and the total label that button2_Click writes.</summary>
        private void Group(out TableLayoutPanel group, out Label title, string text, out Label total, int x, ref int y, int rows)
        {
            group = new TableLayoutPanel { Location = new Point(x, y), ColumnCount = 2, AutoSize = true, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
            group.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 320));
            group.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            group.Controls.Add(title = new Label { Text = text, Font = new Font(Font, FontStyle.Bold), AutoSize = true });
            group.Controls.Add(total = new Label { Text = "0 WH", AutoSize = true });
            y += 40 + rows * 32;
        }

        /// <summary>
        /// One appliance row: blank picture, name, wattage, quantity (0 to 10) and hours a day
        /// (1 to 24).
        /// </summary>
        private void Row(TableLayoutPanel group, string name, string watts, EventHandler hover, out Panel panel, out TextBox wattage, out Label nameLabel, out Label label, out Label hoursLabel, out ComboBox hours, out ComboBox quantity, out PictureBox picture)
        {
            panel = new Panel { Size = new Size(420, 30), Margin = Padding.Empty };
            panel.Controls.Add(picture = new PictureBox { Location = new Point(2, 2), Size = new Size(26, 26), BorderStyle = BorderStyle.FixedSingle, BackColor = Color.WhiteSmoke });
            panel.Controls.Add(nameLabel = new Label { Text = name, Location = new Point(32, 8), Size = new Size(140, 15) });
            panel.Controls.Add(wattage = new TextBox { Text = watts, Location = new Point(175, 4), Size = new Size(50, 20) });
            panel.Controls.Add(label = new Label { Text = "W   Qty", Location = new Point(228, 8), Size = new Size(50, 15) });
            panel.Controls.Add(quantity = new ComboBox { Location = new Point(280, 4), Size = new Size(45, 20) });
            panel.Controls.Add(hoursLabel = new Label { Text = "Hours", Location = new Point(330, 8), Size = new Size(40, 15) });
            panel.Controls.Add(hours = new ComboBox { Location = new Point(372, 4), Size = new Size(45, 20) });
            Fill(quantity, 0, 10, 1, "0");
            Fill(hours, 1, 24, 1, "1");
            picture.MouseHover += hover;
            group.Controls.Add(panel);
            group.SetColumnSpan(panel, 2);
        }

        /// <summary>
        /// One captioned field of the sizing panel or of a tool window, with its unit where it has
        /// one.
        /// </summary>
        internal static void Field(Control parent, Label caption, string text, Control field, Label unit, string unitText, ref int y)
        {
            caption.Text = text;
            caption.Location = new Point(10, y + 3);
            caption.Size = new Size(165, 15);
            field.Location = new Point(180, y);
            field.Size = new Size(80, 20);
            parent.Controls.Add(caption);
            parent.Controls.Add(field);
            if (unit != null)
            {
                unit.Text = unitText;
                unit.Location = new Point(265, y + 3);
                unit.AutoSize = true;
                parent.Controls.Add(unit);
            }
            y += 30;
        }

        /// <summary>A full-width button of the sizing panel or of a tool window.</summary>
        internal static Button AddButton(Control parent, string text, EventHandler click, ref int y)
        {
            Button button = new Button { Text = text, Location = new Point(10, y), Size = new Size(250, 25) };
            button.Click += click;
            parent.Controls.Add(button);
            y += 35;
            return button;
        }

        /// <summary>A list to pick from, with the numbers from..to by step.</summary>
        private void Fill(ComboBox box, int from, int to, int step, string selected)
        {
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = from; i <= to; i += step)
            {
                box.Items.Add(i.ToString());
            }
            box.SelectedItem = selected;
        }
    }
}
