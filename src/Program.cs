/*
 * Repeatedly asks for a positive integer and prints the numbers from 1 up to it, separated by
 * spaces. Main repeats by calling itself after every answer, valid or not, so each prompt adds a
 * nested call. Input stops only when ReadLine returns null.
 */
using System;

namespace Prog1
{
    class Program
    {
        static string getOrder(int number)
        {
            string order = "";
            // For 3 this builds "1 2 3 " with a trailing space.
            for(int i = 1; i <= number; i++)
            {
                order += $"{i} ";
            }
            return order;
        }

        static void printResult(string result)
        {
            Console.WriteLine(result);
        }

        static void Main(string[] args)
        {
            Console.Write("Введите положительное число: ");
            try
            {
                // A null line (end of input) returns without asking again. Non-numeric or
                // out-of-int-range text throws and is caught below.
                string line = Console.ReadLine();
                if(line == null)
                {
                    return;
                }
                int number = Convert.ToInt32(line);
                if(number > 0)
                {
                    string result = getOrder(number);
                    printResult(result);
                    Main(args);
                }
                else
                {
                    Console.WriteLine("Число должно превышать 0!");
                    Main(args);
                }
                
            }
            catch
            {
                Console.WriteLine("Введено неверное значение!");
                Main(args);
            }
            // Runs in each enclosing Main as the nested calls unwind after the innermost one
            // returns on null input.
            Console.ReadLine();
        }
    }
}
