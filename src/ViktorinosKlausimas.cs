using System;

namespace ViktorinaSuKlasemisFinal
{
    class ViktorinosKlausimas
    {
        public string Klausimas;
        public string[] GalimiAts;
        public int Atsakymas;

        public ViktorinosKlausimas (string klausimas, string [] galimiAts, int atsakymas)
        {
            Klausimas=klausimas;
            GalimiAts=galimiAts;
            Atsakymas=atsakymas;
        }
        public void AtspausdinkKlausima()
        {
            Console.WriteLine(Klausimas);
            for (int i = 0; i < GalimiAts.Length; i++)
            {
                Console.WriteLine($"{i + 1}. {GalimiAts[i]}");
            }
        }
        /// <summary>
        /// Compares the typed number with the 1-based answer number. Empty or non-numeric input,
        /// and numbers outside 1 to 3, just count as wrong.
        /// </summary>
        public bool Patikrink()
        {
            int.TryParse(Console.ReadLine(), out int atsakymas);
            if (atsakymas == Atsakymas)
            {
                return true;
            }
            else
                return false;
        }
    }

}
