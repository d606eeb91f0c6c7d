/*
 * Calls the ETR rules and generic.dataCalendar directly, without building the form, using inputs
 * on both sides of each limit.
 */
using machetaETR.validare;
using Xunit;

namespace machetaETR.Tests
{
    public class testeValidare
    {
        [Fact]
        public void textSiVersiune()
        {
            // At the limits, the empty string and 36 characters fail while 35 passes. Versions
            // must be whole numbers: 999 is accepted, and 0, 1000 and 1.5 are rejected.
            Assert.False(ETR.Lungime(""));
            Assert.True(ETR.Lungime(new string('a', 35)));
            Assert.False(ETR.Lungime(new string('a', 36)));
            Assert.True(ETR.versiuneDocument("999"));
            Assert.False(ETR.versiuneDocument("0"));
            Assert.False(ETR.versiuneDocument("1000"));
            Assert.False(ETR.versiuneDocument("1.5"));
        }

        [Fact]
        public void date()
        {
            // The 2024/2023 pair checks that February 29 is accepted only in a leap year.
            // verify_date expects hyphens, whereas dataCalendar takes the separator as a
            // separatori value, where Niciunul means digits only.
            Assert.True(ETR.verify_date("2024-02-29"));
            Assert.False(ETR.verify_date("2023-02-29"));
            Assert.False(ETR.verify_date("2024.02.29"));
            Assert.False(ETR.verify_date(""));
            Assert.True(generic.dataCalendar("2020.12.04", generic.separatori.Punct));
            Assert.True(generic.dataCalendar("20201204", generic.separatori.Niciunul));
            Assert.False(generic.dataCalendar("2020-12-04", generic.separatori.Niciunul));
        }

        [Fact]
        public void listeDeCoduri()
        {
            // Each list rule gets one accepted code and a near miss. A11 failing shows that
            // reasonCode is not a plain A10 to A20 range, A051 shows that extra characters fail,
            // and p1m shows that rezolutie is case-sensitive.
            Assert.True(ETR.messageTypeValidation("A67"));
            Assert.False(ETR.messageTypeValidation("A68"));
            Assert.True(ETR.tipBusiness("A90"));
            Assert.False(ETR.tipBusiness("A91"));
            Assert.True(ETR.tb_tipCurba("A05"));
            Assert.False(ETR.tb_tipCurba("A06"));
            Assert.False(ETR.tb_tipCurba("A051"));
            Assert.True(ETR.rezolutie("P1M"));
            Assert.False(ETR.rezolutie("p1m"));
            Assert.True(ETR.reasonCode("A10"));
            Assert.True(ETR.reasonCode("A20"));
            Assert.False(ETR.reasonCode("A11"));
            Assert.False(ETR.reasonCode("A31"));
            Assert.True(ETR.reasonCode("B01"));
            Assert.True(ETR.reasonCode("B17"));
            Assert.False(ETR.reasonCode("B18"));
        }

        [Fact]
        public void codACER()
        {
            // The lowercase suffix and the trailing newline both fail, so the whole string must
            // match exactly.
            Assert.True(ETR.participantCodACER("A1B2C3D4E.RO"));
            Assert.False(ETR.participantCodACER("A1B2C3D4E.ro"));
            Assert.False(ETR.participantCodACER("A1B2C3D4E.RO\n"));
        }

        [Fact]
        public void coduriParti()
        {
            // Y codes and X codes go to separate rules, and a code one character short fails.
            Assert.True(ETR.codeEICY("10YRO-TEL------P"));
            Assert.True(ETR.codeEICX("30XROOPCOM-----C"));
            Assert.False(ETR.codeEICY("ABCD12Y123456789"));
            Assert.False(ETR.codeEICX("ABCD12X123456789"));
            Assert.False(ETR.codeEICY("10YRO-TEL------"));
        }

        [Fact]
        public void cantitatiSiPreturi()
        {
            // Both rules accept 14 integer digits with 2 decimals and reject 15 integer digits or
            // non-numeric text.
            Assert.True(ETR.cantitate("12345678901234.56"));
            Assert.False(ETR.cantitate("123456789012345.67"));
            Assert.False(ETR.cantitate("abc"));
            Assert.True(ETR.pret("12345678901234.56"));
            Assert.False(ETR.pret("123456789012345.67"));
            Assert.False(ETR.pret("abc"));
        }
    }
}
