/*
 * Runs one music search via MusicHelper, then waits for a key press.
 */
using System;
using BrameVik.BLL;
using BrameVik.Model;

namespace Test
{
    class Program
    {
        static void Main(string[] args)
        {
            
            try
            {
                MusicHelper.Search("smart", "去年夏天", 1, 30);
            }
            finally
            {
                // In finally, so the console stays open even if the search throws.
                Console.ReadKey();
            }

           
        

        }
    }
}
