/*
 * Builds a Model from the first two arguments, then adds each later argument in order, printing
 * the new total or the error message.
 */
using System;
using AsystentZakupów;

namespace Przykład
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Model model = new Model(decimal.Parse(args[0]), decimal.Parse(args[1]));
            for (int i = 2; i < args.Length; i++)
            {
                // Parse errors are caught too, so one bad argument only skips itself.
                try
                {
                    model.Dodaj(decimal.Parse(args[i]));
                    Console.WriteLine(model.Suma);
                }
                catch (Exception wyjątek)
                {
                    Console.WriteLine(wyjątek.Message);
                }
            }
        }
    }
}
