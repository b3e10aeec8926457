using System;

namespace GmailWinForm
{
    /// <summary>
    /// Fills one Account with a random user and password, count characters each part (8 by default).
    /// </summary>
    static class Example
    {
        static void Main(string[] args)
        {
            int count = args.Length > 0 ? int.Parse(args[0]) : 8;
            Account account = new Account();
            account.user = RandomName.CreatefirstName(count) + RandomName.CreatelastName(count);
            account.pass = RandomName.CreatePass(count);
            Console.WriteLine(account.user + " " + account.pass);
        }
    }
}
