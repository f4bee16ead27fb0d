/*
 * Tests a console quiz by running its code with console input supplied from a string and console
 * output captured as text, then checking that text for expected phrases. Every test goes through
 * Paleisk, which swaps the console streams around one action and restores them afterwards.
 */
using System;
using System.IO;
using Xunit;

namespace ViktorinaSuKlasemisFinal
{
    // One class: the tests swap Console.In and Console.Out, so they must not run in parallel.
    public class ViktorinaTests
    {
        static string Paleisk(string ivestis, Action veiksmas)
        {
            // The original streams are kept so the finally block can put them back even when the
            // action throws, leaving later tests with a normal console.
            TextReader senasIn = Console.In;
            TextWriter senasOut = Console.Out;
            StringWriter isvestis = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(ivestis));
                Console.SetOut(isvestis);
                veiksmas();
            }
            finally
            {
                Console.SetIn(senasIn);
                Console.SetOut(senasOut);
            }
            // Reading the captured text after restoring is fine, because the StringWriter keeps
            // everything written to it.
            return isvestis.ToString();
        }

        [Fact]
        public void ZaidimasPerProgramosPradzia()
        {
            // Right first try (3), wrong then right (2, 1), two misses, one of them out of range (5, 1).
            string isvestis = Paleisk("3\n2\n1\n5\n1\n\n", () =>
                typeof(Viktorina).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            Assert.Contains("Finish the proverb:", isvestis);
            Assert.Contains("3. fonder", isvestis);
            Assert.Contains("Correct! 3 points", isvestis);
            Assert.Contains("Incorrect. Try again", isvestis);
            Assert.Contains("Correct! 1 point", isvestis);
            Assert.Contains("WRAAAAUUUUUUNG BABY!!!", isvestis);
            Assert.Contains("Mediocre MORSOV!", isvestis);
            // The expected total is 3 from the first question plus 1 from the second, with nothing
            // from the two misses.
            Assert.Contains("Your score 4", isvestis);
        }

        [Fact]
        public void PatikrinkRaidesLaikoKlaidingu()
        {
            ViktorinosKlausimas klausimas = new ViktorinosKlausimas("", new[] { "a", "b", "c" }, 1);
            // Starting at true means the assertion only passes if Patikrink actually returned
            // false for the non-numeric input.
            bool teisingas = true;

            Paleisk("x\n", () => teisingas = klausimas.Patikrink());

            Assert.False(teisingas);
        }

        [Theory]
        [InlineData(1, "Got a bit lucky")]
        [InlineData(4, "Mediocre MORSOV!")]
        [InlineData(7, "Not bad...")]
        [InlineData(9, "Winner winner chicken dinner")]
        public void RezultSpausdinaVerdiktaPagalTaskus(int taskai, string verdiktas)
        {
            // Taskai is set directly, so Rezult's verdict is tested without playing any questions.
            Viktorina viktorina = new Viktorina(null) { Taskai = taskai };

            Assert.Contains(verdiktas, Paleisk("", viktorina.Rezult));
        }
    }
}
