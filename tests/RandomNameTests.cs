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
            foreach (string name in new[] { RandomName.CreatefirstName(12), RandomName.CreatelastName(12) })
            {
                Assert.Equal(12, name.Length);
                Assert.All(name, c => Assert.InRange(c, 'a', 'z'));
            }
        }

        [Fact]
        public void PasswordIsDigits()
        {
            string pass = RandomName.CreatePass(12);
            Assert.Equal(12, pass.Length);
            Assert.All(pass, c => Assert.InRange(c, '0', '9'));
        }

        [Fact]
        public void ZeroOrNegativeCountGivesEmptyEchoedString()
        {
            TextWriter original = Console.Out;
            StringWriter echo = new StringWriter();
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
            Assert.Equal(string.Concat(Enumerable.Repeat(Environment.NewLine, 6)), echo.ToString());
        }
    }
}
