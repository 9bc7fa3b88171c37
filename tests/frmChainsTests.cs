/*
 * Tests drive the production chains window through its controls, found by designer name, and read
 * back what it draws. Open shows a new window and checks a faction, Pick selects a chain by its
 * list text, and Row turns the ten picture slots and nine sign gaps into a short string. The tests
 * check each faction's list size and one drawn row and note, how a chain in two lists follows the
 * checked faction, how switching faction or chain clears what was drawn, and that starting the
 * program shows an empty window whose close button ends the message loop.
 */
using System.Windows.Forms;
using Xunit;

namespace Anno_2070_Assistant {
    public class frmChainsTests {
        /// <summary>
        /// Finds a control of the form by its designer name
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control {
            // The search covers nested children too; if no control has the name, indexing [0]
            // throws, so a renamed control fails the test here.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows a new window with the faction button checked and, when given, the chain picked
        /// </summary>
        private static frmChains Open(string faction, string chain = null) {
            frmChains form = new frmChains();
            form.Show();
            Find<RadioButton>(form, faction).Checked = true;
            if (chain != null)
                Pick(form, chain);
            return form;
        }

        /// <summary>
        /// Picks the chain in the chain list, as the user does
        /// </summary>
        private static void Pick(Form form, string chain) {
            ComboBox chains = Find<ComboBox>(form, "cmbChains");
            // A text not in the list gives IndexOf -1, which clears the selection instead of
            // failing.
            chains.SelectedIndex = chains.Items.IndexOf(chain);
        }

        /// <summary>
        /// Writes the drawn row as the numbers of the filled slots and the signs shown in the gaps
        /// between them, e.g. "1+2=3"
        /// </summary>
        private static string Row(Form form) {
            string row = "";
            // Gap i sits after slot i, so slots 1 to 3 filled with a plus in gap 1 and an equals
            // in gap 2 give "1+2=3".
            for (int i = 1; i <= 10; i++) {
                if (Find<PictureBox>(form, "imgProduction" + i).Image != null)
                    row += i;
                // The check i < 10 is needed because slot 10 has no gap after it.
                if (i < 10 && Find<Label>(form, "lblPlus" + i).Visible)
                    row += "+";
                if (i < 10 && Find<Label>(form, "lblequal" + i).Visible)
                    row += "=";
            }
            return row;
        }

        [Theory]
        [InlineData("optEcos", 17, "工具 Tools", "1+2+3=4+5", "挖掘机刚好用1煤, 煤矿的话是1煤+2铁矿石=2铁")]
        [InlineData("optTycoons", 15, "重型武器 Heavy Weapons", "1+2+3+4+5+6+7+8=9", "")]
        [InlineData("optTechs", 4, "高科技武器 High-tech Weapons", "1+2+3+4+5+6+7+8+9=10", "")]
        public void FactionListsItsChainsAndDrawsTheirRows(string faction, int count, string chain, string row, string note) {
            using (frmChains form = Open(faction)) {
                ComboBox chains = Find<ComboBox>(form, "cmbChains");
                Assert.Equal(count, chains.Items.Count);
                // Every chain of the list finds all its pictures.
                for (int i = 0; i < count; i++)
                    chains.SelectedIndex = i;

                Pick(form, chain);
                Assert.Equal(row, Row(form));
                Assert.Equal(note, Find<Label>(form, "lblError").Text);
            }
        }

        [Fact]
        public void ChainInTwoListsDrawsTheCheckedFactionsRow() {
            // The row matches the one "工具 Tools" draws under optEcos in the theory, but the note
            // differs, so the note follows the checked faction.
            using (frmChains form = Open("optTycoons", "工具 Tools")) {
                Assert.Equal("1+2+3=4+5", Row(form));
                Assert.Equal("假设是煤矿", Find<Label>(form, "lblError").Text);
            }
        }

        [Fact]
        public void SwitchingFactionOrChainClearsWhatWasDrawn() {
            using (frmChains form = Open("optEcos", "意大利面 Pasta Dishes")) {
                // The list refills with the 15 chains of optTycoons and nothing stays selected,
                // drawn or noted.
                Find<RadioButton>(form, "optTycoons").Checked = true;
                Assert.Equal(15, Find<ComboBox>(form, "cmbChains").Items.Count);
                Assert.Equal(-1, Find<ComboBox>(form, "cmbChains").SelectedIndex);
                Assert.Equal("", Row(form));
                Assert.Equal("", Find<Label>(form, "lblError").Text);

                Pick(form, "塑料 Plastics");
                // Only slot 1 is filled after the second pick, so nothing from the earlier chain
                // remains.
                Pick(form, "鱼 Fish");
                Assert.Equal("1", Row(form));
                Assert.Equal("", Find<Label>(form, "lblError").Text);
            }
        }

        [Fact]
        public void StartOpensTheWindowEmptyAndCloseEndsTheProgram() {
            // Each start value differs from the expected one, so the asserts fail if OnIdle never
            // ran.
            Form shown = null;
            bool anyChecked = true;
            int items = -1;
            string note = null;
            Application.Idle += OnIdle;
            // Main returns only when its message loop ends, that is, when the window is closed.
            typeof(frmChains).Assembly.EntryPoint.Invoke(null, null);
            // Idle is a static event, so the handler is removed before other tests start their own
            // message loops.
            Application.Idle -= OnIdle;

            Assert.Equal("Production Chains", shown.Text);
            Assert.False(anyChecked);
            Assert.Equal(0, items);
            Assert.Equal("", note);
            Assert.True(shown.IsDisposed);

            void OnIdle(object sender, System.EventArgs e) {
                // The handler can fire many times; after the first window is recorded it does
                // nothing, so it closes the window only once.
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
