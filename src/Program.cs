using System;
using System.Windows.Forms;

namespace Anno_2070_Assistant {
    static class Program {
        /// <summary>
        /// Starts the program with the production chains window
        /// </summary>
        [STAThread]
        static void Main() {
            Application.Run(new frmChains());
        }
    }
}
