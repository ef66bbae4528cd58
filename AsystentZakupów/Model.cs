/*
 * Keeps a decimal running total; Dodaj adds only non-negative amounts that keep it at or under the
 * limit, otherwise throws, leaving the total unchanged.
 */
using System;

namespace AsystentZakupów
{
    public class Model
    {
        private decimal limit;
        private decimal suma;

        public Model(decimal limit, decimal sumaPoczątkowa)
        {
            this.limit = limit;
            suma = sumaPoczątkowa;
        }

        public decimal Suma
        {
            get { return suma; }
        }

        private bool sprawdźKwotę(decimal kwota)
        {
            // With limit 100 and total 90, 10 passes and 11 fails.
            return kwota >= 0 && suma + kwota <= limit;
        }

        public void Dodaj(decimal kwota)
        {
            if (!sprawdźKwotę(kwota))
            {
                throw new Exception("Kwota jest ujemna lub przekracza limit.");
            }
            suma += kwota;
        }
    }
}
