// Stand-in for the runtime's session manager and message object: the part that the page reads
// from the ASP.NET session under "SessionManager". Not the runtime itself.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>
    /// Hands out its one message object.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    /// <summary>
    /// Keeps the five values of each AddMessage call, in the order they came.
    /// </summary>
    public class Message : IMessage
    {
        public List<string[]> Entries { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sParam, string sSeverity)
        {
            Entries.Add(new[] { sErrNumber, sErrMessage, sMethod, sParam, sSeverity });
        }
    }
}
