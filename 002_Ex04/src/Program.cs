/*
 * Prompts repeatedly for an age until the input parses as a byte and passes Person's range check,
 * then prints the age and leaves the loop.
 */
using System;

namespace Ex04
{
    class Program
    {
        static void Main(string[] args)
        {
            while(true)
            {
                Console.Write("Age?>>");
                try 
                {
                    // Non-numeric text raises FormatException, and numbers outside 0 to 255, such
                    // as 300, raise OverflowException.
                    byte age = byte.Parse(Console.ReadLine());
                    Person p = new Person("Alibaba", age);
                    Console.WriteLine(string.Format("{0}'s age is {1}", p.Name, p.getAge()));
                    break;
                }
                catch(FormatException ex)
                {
                    Console.WriteLine("FormatException::" + ex.Message);
                }
                catch (OverflowException ex)
                {
                    Console.WriteLine("OverflowException::" + ex.Message);
                }
                catch(AgeException ex)
                {
                    // One handler covers both the zero and the too-high case, and GetType().Name
                    // shows which subclass was thrown.
                    Console.WriteLine(ex.GetType().Name + "::" + ex.Message);      
                }
                finally
                {
                     // Runs on every pass, including the successful one that breaks, so it prints
                     // before "Main ended...".
                     Console.WriteLine("Calling finally block...");                    
                }
                // Reached only after a caught exception, because the successful path breaks out
                // first.
                Console.WriteLine("Try again...");
            }            
            Console.WriteLine("Main ended...");
        }
    }
}
