/*
 * Calls MD.ReadWrite with the three command-line arguments, the second parsed as an int, and
 * prints the result.
 */
#:project ../src/MDDLL.csproj
using System;

namespace MDDLL
{
    public static class Example
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(MD.ReadWrite(args[0], int.Parse(args[1]), args[2]));
        }
    }
}
