/*
 * Checks RandomName's three generators with xUnit facts: long outputs must use exactly the
 * expected alphabet, and zero or negative counts must return empty strings while writing one
 * newline per call to the console.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GmailWinForm
{
    public class RandomNameTests
    {
        [Fact]
        public void NamesAreLowercaseLetters()
        {
            foreach (string name in new[] { RandomName.CreatefirstName(2000), RandomName.CreatelastName(2000) })
            {
                Assert.Equal(2000, name.Length);
                // With 2000 characters, all 26 letters are expected to appear, so the sorted
                // distinct set must equal the whole alphabet; any other character or a missing
                // letter fails.
                Assert.Equal("abcdefghijklmnopqrstuvwxyz", string.Concat(name.Distinct().OrderBy(c => c)));
            }
        }

        [Fact]
        public void PasswordIsDigits()
        {
            string pass = RandomName.CreatePass(2000);
            Assert.Equal(2000, pass.Length);
            Assert.Equal("0123456789", string.Concat(pass.Distinct().OrderBy(c => c)));
        }

        [Fact]
        public void ZeroOrNegativeCountGivesEmptyEchoedString()
        {
            TextWriter original = Console.Out;
            StringWriter echo = new StringWriter();
            // Console output is redirected so the echoed newlines can be counted, and the finally
            // block restores it even when an assertion fails.
            Console.SetOut(echo);
            try
            {
                foreach (int count in new[] { 0, -3 })
                {
                    Assert.Equal("", RandomName.CreatefirstName(count));
                    Assert.Equal("", RandomName.CreatelastName(count));
                    Assert.Equal("", RandomName.CreatePass(count));
                }
            }
            finally
            {
                Console.SetOut(original);
            }
            // Two counts times three calls gives six calls, each expected to write exactly one
            // newline.
            Assert.Equal(string.Concat(Enumerable.Repeat(Environment.NewLine, 6)), echo.ToString());
        }
    }
}
