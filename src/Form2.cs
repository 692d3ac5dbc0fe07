using System;
using System.Windows.Forms;

namespace LARA_Configurator
{
    /// <summary>
    /// The help window: the help picture, the program's name and version, and a button to close
    /// it. The main window is disabled while it is open and enabled again when it closes.
    /// </summary>
    public partial class Form2 : Form
    {
        private Form1 form1;

        public Form2(Form1 form1)
        {
            this.form1 = form1;
            InitializeComponent();
            // The same name and version as the main window's title, e.g. "v2.5.002".
            NameLabel.Text = string.Format("LARA Configurator v{0:D1}.{1:D1}.{2:D3}", form1.verzeA, form1.verzeB, form1.verzeC);
            Text = NameLabel.Text;
        }

        private void Close_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            form1.Enabled = true;
        }
    }
}
