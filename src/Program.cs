/*
 * Builds three proverb questions, each with three options and the number of the right option,
 * counting from 1, then runs the quiz and prints the result. PradetiZaidima must run before
 * Rezult, because it adds up the score in Taskai that Rezult reads.
 */
using System;
using System.Collections.Generic;

namespace ViktorinaSuKlasemisFinal
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] pirmisKlausimoAts = {"wild","north","fonder"};
            // The last argument is the 1-based number of the right option, and it is compared with
            // the number the player types: 3 here selects "fonder".
            ViktorinosKlausimas pirmasKlausimas = 
                new ViktorinosKlausimas("\nAbsence makes the heart go ..\n\n\t Choose an answer\n",
                pirmisKlausimoAts,3);
            string[] antrosKlausimoAts = {"the weakest link", "the lock", "the metal its made of" };
            ViktorinosKlausimas antrasKlausimas = new ViktorinosKlausimas("\nA Chain is only as strong as..\n\n\t Choose an answer\n", 
                antrosKlausimoAts, 1);
            string[] treciasKlausimoAts = { "the world", "christmas", "nine" };
            ViktorinosKlausimas treciasKlausimas = new ViktorinosKlausimas("\nA stich in time saves..\n\n\t Choose an answer\n", 
                treciasKlausimoAts, 3);
            List<ViktorinosKlausimas> klausimuSarasas = new List<ViktorinosKlausimas>() { pirmasKlausimas, antrasKlausimas, treciasKlausimas };
            Viktorina visaViktorina = new Viktorina(klausimuSarasas);
            visaViktorina.PradetiZaidima();
            visaViktorina.Rezult();
            // Keeps the console open until the player enters more input.
            Console.Read();

        }
    }

}
