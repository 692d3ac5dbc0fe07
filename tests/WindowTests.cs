/*
 * Checks the window's caption language switch, and the help window's version label and the way it
 * disables the main window while open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LARA_Configurator.Tests
{
    public class WindowTests : FormTest
    {
        [Fact]
        public void LanguageBoxSwitchesTheCaptions()
        {
            ComboBox languages = Get<ComboBox>("LanguageBox");
            Assert.Equal("English", languages.Text);
            Assert.Equal("Load settings", Get<Button>("Nacist_button").Text);

            // Index 1 switches the captions to Czech, and index 0 restores the English ones.
            languages.SelectedIndex = 1;
            Assert.Equal("Načíst nastavení", Get<Button>("Nacist_button").Text);
            languages.SelectedIndex = 0;
            Assert.Equal("Load settings", Get<Button>("Nacist_button").Text);
        }

        [Fact]
        public void HelpWindowShowsTheVersionAndClosingItEnablesTheMainWindow()
        {
            Click("pictureBox1_Click");
            Form2 help = Application.OpenForms.OfType<Form2>().Single();

            // The main window stays disabled until the help window closes.
            Assert.False(form.Enabled);
            Assert.Equal("LARA Configurator v2.5.002", Get<Label>(help, "NameLabel").Text);
            help.Close();
            Assert.True(form.Enabled);
        }
    }
}
