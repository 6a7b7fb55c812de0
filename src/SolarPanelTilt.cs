using System.Windows.Forms;

namespace Solar_Calculater
{
    public class SolarPanelTilt : Form
    {
    }
}
