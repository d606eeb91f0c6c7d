using System;
using System.Windows.Forms;

namespace machetaETR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(pornire());
        }

        /// <summary>
        /// Fills the settings, which stay null until initGlobalVar runs, then builds the main form.
        /// </summary>
        internal static formaPrincipala pornire()
        {
            new globalVar().initGlobalVar();
            return new formaPrincipala();
        }
    }
}
