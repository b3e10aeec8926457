/*
 * Holds one account's user name and password as strings, each property reading and writing its own
 * backing field without any checks.
 */
namespace GmailWinForm
{
    class Account
    {
        string _user;
        string _pass;
        public string user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        public string pass
        {
            get
            {
                return _pass;
            }
            set
            {
                _pass = value;
            }
        }
    }
}
