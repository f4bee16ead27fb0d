/*
 * Asks each question in list order and reads the player's typed answer, allowing two tries. A
 * right first try adds 3 points, a right second try adds 1, and two wrong tries add nothing. The
 * total builds up in Taskai, and Rezult then maps it to a message. With three questions the
 * highest possible score is 9.
 */
using System;
using System.Collections.Generic;

namespace ViktorinaSuKlasemisFinal
{
    class Viktorina
    {
        public List<ViktorinosKlausimas> KlausimuSarasas;
        /// <summary>
        /// Starts at the default 0 and only increases, so running PradetiZaidima a second time adds
        /// to the previous total.
        /// </summary>
        public int Taskai;
        public Viktorina (List<ViktorinosKlausimas> klausimuSarasas)
        {
            this.KlausimuSarasas = klausimuSarasas;
        }
        public void PradetiZaidima()
        {
            Console.WriteLine("Finish the proverb:\n");

            for (int i = 0; i < KlausimuSarasas.Count; i++)
            {
                KlausimuSarasas[i].AtspausdinkKlausima();
                bool teisingasAtsakymas = KlausimuSarasas[i].Patikrink();
                if (teisingasAtsakymas)
                {
                    Console.WriteLine("Correct! 3 points");
                    Taskai += 3;
                }
                else if (!teisingasAtsakymas)
                {
                    Console.WriteLine("Incorrect. Try again");
                    // Reads a new input line without printing the question or its options again.
                    bool antraBandymas = KlausimuSarasas[i].Patikrink();
                    if (antraBandymas)
                    {
                        Console.WriteLine("Correct! 1 point");
                        Taskai++;
                    }
                    else
                        Console.WriteLine($"WRAAAAUUUUUUNG BABY!!!");
                }
            }
        }
        public void Rezult ()
        {
            // The bands are 0–2, 3–4, 5–7 and exactly 9. Each question gives 0, 1 or 3 points, so
            // three questions can reach any total from 0 to 7, or 9, but never 8.
            if (Taskai < 3 )
            {
                Console.WriteLine($"Wua \n\t Wua \n\t\t Wuaaa\n Got a bit lucky");
                Console.WriteLine($"Your score {Taskai}");
            }
            else if (Taskai < 5)
            {
                Console.WriteLine("Mediocre MORSOV!");
                Console.WriteLine($"Your score {Taskai}");
            }
            else if (Taskai < 8)
            {
                Console.WriteLine("Not bad...");
                Console.WriteLine($"Your score {Taskai}");
            }
            else if (Taskai == 9)
                Console.WriteLine("Winner winner chicken dinner");
        }
    }
}
