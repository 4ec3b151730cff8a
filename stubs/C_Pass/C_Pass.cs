// Stand-in for C_Pass, the outside class that gives Form_Password the service passwords accepted in
// a year (GetAcceptedPassword). Form_Password (controlloPassword) imports ClientManager.Controlli and
// takes nothing else from it, hence the namespace. This is an access check: the stand-in accepts no
// password. Form_Password compares (input XOR 21386).ToString() with the list, so an empty list
// matches no input, and backup/restore stay behind the check.
using System.Collections.Generic;

namespace ClientManager.Controlli
{
    public class C_Pass
    {
        public List<string> GetAcceptedPassword(string anno)
        {
            return new List<string>();
        }
    }
}
