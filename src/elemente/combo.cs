/*
 * Builds a grid combo-box cell that lists the given strings in their given order and starts with
 * the first one selected.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace machetaETR.elemente
{
    class combo : DataGridViewComboBoxCell
    {
        public combo(List<string> OPTIUNI)
        { 
            AutoComplete = true;
            Sorted = false;
            Style.BackColor = Color.White;

            foreach (string optiune in OPTIUNI)
            {
                Items.Add(optiune);
            }
            // An empty list makes Items[0] throw, so a caller needs at least one option.
            Value = Items[0];
        }

       
    }
}
