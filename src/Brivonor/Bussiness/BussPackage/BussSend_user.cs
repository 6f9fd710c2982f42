/*
 * Overrides the server address and port that BussSend reads, so its MsgSend overloads that take no
 * explicit address reach the user-centre server while sending and waiting work as in the base.
 */
using System.Net;
using Brivonor.Bussiness.Controls;

namespace Brivonor.Bussiness.BussPackage
{
    /// <summary>BussSend to the user-centre server (ClassUserInfo.ServerIP_user:ServerPort_user, from xml/user_data.xml).</summary>
    public class BussSend_user : BussSend
    {
        public BussSend_user(ClassUserInfo selfInfo) : base(selfInfo)
        {
        }

        public BussSend_user(ref ClassUserInfo selfInfo) : base(selfInfo)
        {
        }

        /// <summary>
        /// Read at each send, not stored at construction, so a changed static address applies to
        /// later sends.
        /// </summary>
        protected override IPAddress ServerIP { get { return ClassUserInfo.ServerIP_user; } }
        protected override int ServerPort { get { return ClassUserInfo.ServerPort_user; } }
    }
}
