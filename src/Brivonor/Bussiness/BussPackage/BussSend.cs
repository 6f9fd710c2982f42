using System;
using System.Net;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using Brivonor.Entity;

namespace Brivonor.Bussiness.BussPackage
{
    /// <summary>
    /// Sends a BussStruct to the network-invoice server (ClassUserInfo.ServerIP:ServerPort) and
    /// returns the server's reply; the request is left as it was, so it can be sent again.
    /// A reply's retmsg is "ok", or "err" + sep_col + the message; a refused connection gives
    /// "服务器连接失败！", a connection that brings no reply "未收到服务器返回信息！|EOF|".
    /// ab_cache is taken as the callers pass it; nothing is cached on this side.
    /// </summary>
    public class BussSend
    {
        protected ClassUserInfo selfInfo;

        public BussSend(ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
        }

        public BussSend(ref ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
        }

        protected virtual IPAddress ServerIP { get { return ClassUserInfo.ServerIP; } }
        protected virtual int ServerPort { get { return ClassUserInfo.ServerPort; } }

        public BussStruct MsgSend(ref BussStruct bs, bool ab_cache)
        {
            return Send(ServerIP, ServerPort, null, bs, null);
        }

        public BussStruct MsgSend(string as_show, ref BussStruct bs, bool ab_cache)
        {
            return Send(ServerIP, ServerPort, as_show, bs, null);
        }

        /// <summary>Shows as_show on w_waiting (when given) while the message is under way.</summary>
        public BussStruct MsgSend(string as_show, ref BussStruct bs, bool ab_cache, fm_waiting w_waiting)
        {
            return Send(ServerIP, ServerPort, as_show, bs, w_waiting);
        }

        public BussStruct MsgSend(string nsrbm, string as_show, ref BussStruct bs)
        {
            return Send(ServerIP, ServerPort, as_show, bs, null);
        }

        public BussStruct MsgSend(IPAddress ip, int port, string nsrbm, string as_show, ref BussStruct bs)
        {
            return Send(ip, port, as_show, bs, null);
        }

        /// <summary>Sends the BussStruct that msg.Obj holds.</summary>
        public BussStruct SendMsgToServerConvert(ClassMsg msg, bool ab_cache)
        {
            BussStruct bs = (BussStruct)msg.Obj;
            return MsgSend(ref bs, ab_cache);
        }

        /// <summary>The message of an "err" reply without its "err" + sep_col head; any other text as it is.</summary>
        public static string GetErrorMsgTxt(string retmsg)
        {
            string head = "err" + BussStruct.sep_col;
            if (retmsg != null && retmsg.StartsWith(head)) return retmsg.Substring(head.Length);
            return retmsg;
        }

        /// <summary>
        /// Without a wait form, a screen's own thread (one running a message loop) gets a wait form
        /// with as_show for the time of the call.
        /// </summary>
        private BussStruct Send(IPAddress ip, int port, string as_show, BussStruct bs, fm_waiting w_waiting)
        {
            fm_waiting own = null;
            if (w_waiting != null && !string.IsNullOrEmpty(as_show)) w_waiting.SetShowText(as_show);
            else if (w_waiting == null && !string.IsNullOrEmpty(as_show) && Application.MessageLoop)
            {
                own = new fm_waiting();
                own.SetShowText(as_show);
                own.Show();
                own.Refresh();
            }
            try
            {
                return SocketBIZ.SendMsg(ip, port, bs);
            }
            finally
            {
                if (own != null) own.Close();
            }
        }
    }
}
