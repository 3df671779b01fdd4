/*
 * Prints the framed form of the first command-line argument.
 */
using System;

namespace Nexus_Command
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(new Comandos().WrapVolCommand(args[0]));
        }
    }
}
