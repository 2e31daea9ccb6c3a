/*
 * Calls the GCD and LCM helpers of Ex02 directly, then runs the Ex02 and Ex04 entry points on
 * scripted console input and compares the captured output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ArithmeticTests
    {
        [Fact]
        public void GCDHandlesAnyPairAndZero()
        {
            Assert.Equal(6UL, Ex02.Program.GCD(54, 24));
            // A zero operand yields the other one, so GCD(0,100) is 100.
            Assert.Equal(100UL, Ex02.Program.GCD(0, 100));
        }

        [Fact]
        public void LCMOfSixAndEight()
        {
            Assert.Equal(24UL, Ex02.Program.LCM(6, 8));
        }
    }

    // Both tests redirect the console, so they stay in one class and never run in parallel.
    public class MainTests
    {
        static string RunMain(Assembly program, string input)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                // Main receives an empty argument array.
                program.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally so a throwing Main cannot leave later tests writing to this
                // buffer.
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            // CRLF becomes \n so the expected strings match on any platform.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void Ex02PrintsSampleGCDs()
        {
            Assert.Equal(
                "GCD(60,96) =>12\nGCD(7,11) =>1\nGCD(11,7) =>1\nGCD(48,120) =>24\nGCD(6,8) =>2\n",
                RunMain(typeof(Ex02.Program).Assembly, ""));
        }

        [Fact]
        public void Ex04AsksAgainUntilAValidAge()
        {
            // Five inputs follow five prompts, so the split yields six pieces, and piece 0 is the
            // text before the first prompt.
            string[] lines = RunMain(Assembly.Load("Ex04"), "abc\n0\n300\n129\n128\n").Split("Age?>>");
            string again = "Calling finally block...\nTry again...\n";
            Assert.Equal(6, lines.Length);
            // Only the prefix and suffix are checked, which leaves the exception message itself
            // unchecked.
            Assert.StartsWith("FormatException::", lines[1]);
            Assert.EndsWith(again, lines[1]);
            Assert.Equal("AgeZeroException::Age can't be zero!\n" + again, lines[2]);
            Assert.StartsWith("OverflowException::", lines[3]);
            Assert.EndsWith(again, lines[3]);
            Assert.Equal("AgeTooHighException::Is this human?!\n" + again, lines[4]);
            // The input 128 is accepted, which ends the loop.
            Assert.Equal("Alibaba's age is 128\nCalling finally block...\nMain ended...\n", lines[5]);
        }
    }
}
