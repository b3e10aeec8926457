/*
 * Builds random strings. The two name methods append count lowercase letters taken from the shared
 * Random, and the password method appends count digits from a cryptographic generator by way of
 * NextSecure. Each method writes its result to the console before returning it, and a count of
 * zero or less gives an empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GmailWinForm
{
    static class RandomName
    {
       /// <summary>
       /// This one instance is shared by both name methods and the password method.
       /// </summary>
       public static Random ran = new Random();

        private static readonly RandomNumberGenerator secureRan = RandomNumberGenerator.Create();

        public static string CreatefirstName(int count)
        {
            string result = "";

            for (int i = 0; i < count; i++)
            {
                int num = ran.Next(0x30, 0x39);
                int capital = ran.Next(0x41, 0x5a);
                // Random.Next excludes its upper bound, so letters run 0x61 through 0x7a.
                int lowercase = ran.Next(0x61, 0x7b);
         
                result += Convert.ToChar(lowercase).ToString();
             

            }
            // The generated name goes to standard output as well as back to the caller.
            Console.WriteLine(result);
            

            return result ;
        }

        public static string CreatelastName(int count)
        {
            string result = "";

            for (int i = 0; i < count; i++)
            {
                int num = ran.Next(0x30, 0x39);
                int capital = ran.Next(0x41, 0x5a);
                int lowercase = ran.Next(0x61, 0x7b);

                result += Convert.ToChar(lowercase).ToString();


            }
            Console.WriteLine(result);


            return result;
        }

        public static string CreatePass(int count)
        {
            string result ="";
         
            for (int i = 0; i < count; i++)
            {
                // Only this digit is appended, ranging 0x30 through 0x39.
                int num = NextSecure(0x30, 0x3a);
                int capital = ran.Next(0x41,0x5a);
                int lowercase = ran.Next(0x61,0x7a);
                result += Convert.ToChar(num).ToString();

            }
            Console.WriteLine(result);
            return result;
        }

        /// <summary>
        /// Returns a value from min up to but not including max, built from secure random bytes. An
        /// empty range returns min without drawing any bytes.
        /// </summary>
        private static int NextSecure(int min, int max)
        {
            uint range = (uint)(max - min);
            if (range == 0)
            {
                return min;
            }

            byte[] buffer = new byte[4];
            // Largest multiple of range within uint; redrawing values at or above it avoids modulo
            // bias. For range 10, limit is 4294967290.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            uint value;
            do
            {
                secureRan.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);

            // With min 0x30 and max 0x3a, a draw of 4294967289 is below the limit and leaves 9
            // after the modulo, so the result is 0x39, the digit '9'.
            return min + (int)(value % range);
        }
    }
}
