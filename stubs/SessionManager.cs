// Stand-in for the web runtime's session manager, kept in the ASP.NET session under
// "SessionManager": its message object keeps the five values of each AddMessage call, in order.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        public readonly Message Messages = new Message();

        public IMessage GetMessageObject()
        {
            return Messages;
        }
    }

    public class Message : IMessage
    {
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sDescription, string sSeverity)
        {
            Entries.Add(new string[] { sErrNumber, sErrMessage, sSource, sDescription, sSeverity });
        }
    }
}
