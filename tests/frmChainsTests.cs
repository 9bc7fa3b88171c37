using System.Windows.Forms;
using Xunit;

namespace Anno_2070_Assistant {
    public class frmChainsTests {
        /// <summary>
        /// Finds a control of the form by its designer name
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartOpensTheWindowEmptyAndCloseEndsTheProgram() {
            Form shown = null;
            bool anyChecked = true;
            int items = -1;
            string note = null;
            Application.Idle += OnIdle;
            // Main returns only when its message loop ends, that is, when the window is closed.
            typeof(frmChains).Assembly.EntryPoint.Invoke(null, null);
            Application.Idle -= OnIdle;

            Assert.Equal("Production Chains", shown.Text);
            Assert.False(anyChecked);
            Assert.Equal(0, items);
            Assert.Equal("", note);
            Assert.True(shown.IsDisposed);

            void OnIdle(object sender, System.EventArgs e) {
                if (shown != null || Application.OpenForms.Count == 0)
                    return;
                shown = Application.OpenForms[0];
                anyChecked = Find<RadioButton>(shown, "optEcos").Checked
                    || Find<RadioButton>(shown, "optTycoons").Checked
                    || Find<RadioButton>(shown, "optTechs").Checked;
                items = Find<ComboBox>(shown, "cmbChains").Items.Count;
                note = Find<Label>(shown, "lblError").Text;
                Find<Button>(shown, "btnClose").PerformClick();
            }
        }
    }
}
