using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace machetaETR.elemente
{
    class combo : DataGridViewComboBoxCell
    {
        /// <summary>
        /// OPTIUNI must hold at least one item, because the first option becomes the initial value
        /// and an empty list throws.
        /// </summary>
        public combo(List<string> OPTIUNI)
        { 
            DataGridViewComboBoxCell listaRun = new DataGridViewComboBoxCell();

            AutoComplete = true;
            Sorted = false;
            Style.BackColor = Color.White;

            foreach (string run in OPTIUNI)
            {
                Items.Add(run);
            }
            Value = Items[0];
        }

       
    }
}
