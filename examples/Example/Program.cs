/*
 * Initializes ServiceLocator and prints the greeting of the IGreetingService it resolves, which
 * GreetingService returns as a fixed string. Then it prints each command-line argument beside its
 * MD5Lib.Encrypt value, and finally a Pair formatted by JsonObjectFormatter.
 */
using System;
using Selnotec.Common;
using Selnotec.DataStructure;

namespace Example
{
    public interface IGreetingService
    {
        string Greet();
    }

    public class GreetingService : IGreetingService
    {
        public string Greet()
        {
            return "Hello from greetingService";
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            ServiceLocator.Init();
            Console.WriteLine(ServiceLocator.GetService<IGreetingService>().Greet());
            foreach (string word in args)
            {
                Console.WriteLine(word + " " + MD5Lib.Encrypt(word));
            }
            Console.WriteLine(new JsonObjectFormatter().Format(null, new Pair<string, string>("hello", "world"), null));
        }
    }
}
