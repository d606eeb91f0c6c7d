/*
 * Checks start-up through Program.pornire. It expects fourteen rows, with sender, receiver and
 * resolution already filled, and it checks that editing a value cell sets or clears the row's
 * error text through the change handler. The other tests check the values initGlobalVar sets and
 * that combo keeps its item order and selects the first item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using machetaETR.elemente;
using Xunit;

namespace machetaETR.Tests
{
    public class testePornire
    {
        [Fact]
        public void pornireaCompleteazaRandurileSiLeVerifica()
        {
            using (formaPrincipala forma = Program.pornire())
            {
                DataGridViewRowCollection randuri = forma.grila.Rows;
                Assert.Equal(14, randuri.Count);
                Assert.NotNull(randuri[4].Cells[1].Value);
                Assert.Equal(globalVar.senderID, randuri[4].Cells[1].Value);
                Assert.Equal(globalVar.receiverID, randuri[5].Cells[1].Value);
                Assert.Equal("P1D", randuri[8].Cells[1].Value);

                // Row 13 is Cod motiv: A15 fails reasonCode and A20 passes, so the error text
                // appears and then clears.
                randuri[13].Cells[1].Value = "A15";
                Assert.NotEqual("", randuri[13].ErrorText);
                randuri[13].Cells[1].Value = "A20";
                Assert.Equal("", randuri[13].ErrorText);

                randuri[0].Cells[1].Value = "DOC1";
                Assert.Equal("", randuri[0].ErrorText);
                // A null value is converted to "", which Lungime rejects, so clearing the cell
                // sets an error.
                randuri[0].Cells[1].Value = null;
                Assert.NotEqual("", randuri[0].ErrorText);
            }
        }

        [Fact]
        public void initGlobalVarCompleteazaCodurileSiAnul()
        {
            new globalVar().initGlobalVar();
            Assert.Equal("30XROOPCOM-----C", globalVar.senderID);
            Assert.Equal("10X1001B1001B61Q", globalVar.receiverID);
            Assert.EndsWith(DateTime.Now.Year.ToString(), globalVar.strCopyright);
        }

        [Fact]
        public void comboPastreazaOrdineaSiIaPrimaOptiune()
        {
            combo celula = new combo(new List<string> { "P1Y", "P1D", "P1M" });
            Assert.Equal(new object[] { "P1Y", "P1D", "P1M" }, celula.Items.Cast<object>());
            Assert.Equal("P1Y", celula.Value);
        }
    }
}
