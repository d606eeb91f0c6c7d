/*
 * Builds a two-column grid form in which each row pairs a read-only field label with an editable
 * value and stores its validation rule in the row's Tag. The constructor adds every row through
 * adaugaCamp and swaps the resolution cell for a dropdown. Only after that does it attach
 * valoareSchimbata, which takes the rule from the Tag whenever a value cell changes and sets or
 * clears the row's error text. The title and prefilled codes read globalVar's static values, so
 * initGlobalVar must run first, as pornire ensures.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using machetaETR.elemente;
using machetaETR.validare;

namespace machetaETR
{
    /// <summary>
    /// The report form: one row per field, each value checked by its rule from validare.ETR.
    /// </summary>
    class formaPrincipala : Form
    {
        public DataGridView grila = new DataGridView();

        public formaPrincipala()
        {
            Text = "machetaETR " + globalVar.strVersion + " " + globalVar.strCopyright;
            ClientSize = new System.Drawing.Size(520, 380);

            grila.Dock = DockStyle.Fill;
            grila.AllowUserToAddRows = false;
            grila.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grila.Columns.Add("camp", "Camp");
            grila.Columns.Add("valoare", "Valoare");
            grila.Columns[0].ReadOnly = true;

            adaugaCamp("Identificare document", ETR.Lungime, null);
            adaugaCamp("Versiune document", ETR.versiuneDocument, null);
            adaugaCamp("Tip mesaj", ETR.messageTypeValidation, null);
            adaugaCamp("Data", ETR.verify_date, null);
            // Sender and receiver start filled from globalVar, and both are checked by the same
            // codeEICX rule.
            adaugaCamp("Emitent", ETR.codeEICX, globalVar.senderID);
            adaugaCamp("Destinatar", ETR.codeEICX, globalVar.receiverID);
            adaugaCamp("Tip business", ETR.tipBusiness, null);
            adaugaCamp("Tip curba", ETR.tb_tipCurba, null);
            DataGridViewRow rezolutie = adaugaCamp("Rezolutie", ETR.rezolutie, null);
            // Replacing the cell keeps the row and its Tag rule, and the dropdown starts on its
            // first option, P1D.
            rezolutie.Cells[1] = new combo(new List<string> { "P1D", "P1M", "P1Y" });
            adaugaCamp("Zona", ETR.codeEICY, null);
            adaugaCamp("Cod ACER participant", ETR.participantCodACER, null);
            adaugaCamp("Cantitate", ETR.cantitate, null);
            adaugaCamp("Pret", ETR.pret, null);
            adaugaCamp("Cod motiv", ETR.reasonCode, null);

            // Because the handler is attached after setup, the prefilled values and the cell swap
            // never run their rules at construction.
            grila.CellValueChanged += valoareSchimbata;
            Controls.Add(grila);
        }

        private DataGridViewRow adaugaCamp(string nume, Func<string, bool> regula, string valoare)
        {
            DataGridViewRow rand = grila.Rows[grila.Rows.Add(nume, valoare)];
            rand.Tag = regula;
            return rand;
        }

        /// <summary>
        /// Runs the row's rule on the new value; a cleared cell is checked as "".
        /// </summary>
        private void valoareSchimbata(object sender, DataGridViewCellEventArgs e)
        {
            // Header events (index -1) and the label column are ignored, so only the value column
            // runs rules.
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
            {
                return;
            }
            DataGridViewRow rand = grila.Rows[e.RowIndex];
            Func<string, bool> regula = (Func<string, bool>)rand.Tag;
            rand.ErrorText = regula(Convert.ToString(rand.Cells[1].Value)) ? "" : "Valoare incorecta";
        }
    }
}
