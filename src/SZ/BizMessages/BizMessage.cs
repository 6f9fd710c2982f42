using System;
using System.Collections.Generic;
using Brivonor.Entity;

namespace SZ.BizMessages
{
    /// <summary>
    /// A message to the server's business service over .NET Remoting (Communicate.Factory.SendBizMessage):
    /// the BussStruct it carries, and the errors met on the way.
    /// </summary>
    [Serializable]
    public class BizMessage
    {
        public BussStruct Buss;
        private readonly List<string> messages = new List<string>();

        /// <summary>The last error; setting it adds an error.</summary>
        public string Error
        {
            get { return messages.Count == 0 ? "" : messages[messages.Count - 1]; }
            set { messages.Add(value); }
        }

        public bool IsOK
        {
            get { return messages.Count == 0; }
        }

        public string dumpMessages()
        {
            return string.Join("\r\n", messages);
        }
    }

    public interface IBizService
    {
        BizMessage invokeService(BizMessage aMsg);
    }

    public interface IBizServiceFactory
    {
        IBizService CreateInstance();
    }
}
