using System;
using System.Net.Sockets;
using SZ.BizMessages;
using System.Threading;
using System.Reflection;
using log4net;

namespace Communicate.Factory
{
	public class SendBizMessage
	{
		private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Carries the target address and the outgoing message from the static entry points to
        /// InvokeRemoting.
        /// </summary>
        private class RemotingObject
        {
            private string _remoteIp;
            private string _remotePort;
            private BizMessage _aMsg;
            public string RemoteIp
            {
                get { return _remoteIp; }
                set { _remoteIp = value; }
            }
            public string RemotePort
            {
                get { return _remotePort; }
                set { _remotePort = value; }
            }
            public BizMessage AlarmMsg
            {
                get { return _aMsg; }
                set { _aMsg = value; }
            }
        }
		/// <summary>
		/// RemoteIp and RemotePort are left unset here, so they are null when InvokByRemothing
		/// formats the URL.
		/// </summary>
		public static BizMessage InvokeServer(BizMessage aMsg)
		{
            RemotingObject aRemotingObject = new RemotingObject();
            aRemotingObject.AlarmMsg = aMsg;
            InvokeRemoting aInvoker = new InvokeRemoting();
            aInvoker.MsgObject = aRemotingObject;
            BizMessage outMsg = aInvoker.InvokByRemothing();
			return outMsg;
		}
        public static BizMessage InvokeServer(BizMessage aMsg, string aRemoteIp, string aRemotePort)
        {
            RemotingObject aRemotingObject = new RemotingObject();
            aRemotingObject.AlarmMsg = aMsg;
            aRemotingObject.RemoteIp = aRemoteIp;
            aRemotingObject.RemotePort = aRemotePort;
            InvokeRemoting aInvoker = new InvokeRemoting();
            aInvoker.MsgObject = aRemotingObject;
            BizMessage outMsg = aInvoker.InvokByRemothing();
            return outMsg;
        }
        /// <summary>
        /// Returns at once and discards the reply. Because the thread is a background thread, it
        /// will not keep the process alive if the application exits before the call completes.
        /// </summary>
        public static void InvokeServerThread(BizMessage aMsg, string aRemoteIp, string aRemotePort)
		{
            RemotingObject aRemotingObject = new RemotingObject();
            aRemotingObject.AlarmMsg = aMsg;
            aRemotingObject.RemoteIp = aRemoteIp;
            aRemotingObject.RemotePort = aRemotePort;
            InvokeRemoting aInvoker = new InvokeRemoting();
            aInvoker.MsgObject = aRemotingObject;
            Thread connectThread = new Thread(aInvoker.InvokByRemothingNoMsg);
			connectThread.IsBackground = true;
			connectThread.Priority = ThreadPriority.Normal;
			connectThread.Start();
		}
        /// <summary>
        /// MsgObject is write-only and must be set before either invoke method runs, since both
        /// read _MsgObject without a null check.
        /// </summary>
        private class InvokeRemoting
        {
            private RemotingObject _MsgObject;
            public RemotingObject MsgObject
            {
                set { _MsgObject = value; }
            }
            public BizMessage InvokByRemothing()
            {
                string aRemoteAddr = "tcp://{0}:{1}/SZ.ServiceFactory";
                string url = string.Format(aRemoteAddr, _MsgObject.RemoteIp, _MsgObject.RemotePort);
                BizMessage aResultMsg = new BizMessage();

                try
                {
                    IBizService bizServer;
                    // Activator.GetObject only builds a proxy, so connection problems surface as a
                    // SocketException from the CreateInstance call on the next line.
                    IBizServiceFactory serverFactory = (IBizServiceFactory)Activator.GetObject(typeof(IBizServiceFactory), url);
                    bizServer = serverFactory.CreateInstance();
                    // A factory that answers but returns no service is reported as an error reply
                    // rather than an exception.
                    if (bizServer == null)
                    {
                        aResultMsg.Error = "消息发送工厂错误，请联系系统管理员";
                        return aResultMsg;
                    }
						
                    return bizServer.invokeService(_MsgObject.AlarmMsg);
                }
                catch (SocketException se)
                {
                    // 10060 is the Winsock connection-timeout code, so it gets the timeout
                    // message; every other socket error gets the generic network message.
                    if (se.ErrorCode.Equals(10060))
                    {
                        aResultMsg.Error = "连接数据库访问服务超时，请联系系统管理员!";
                    }
                    else
                    {
                        aResultMsg.Error = "连接数据库访问服务网络错误，请联系系统管理员!";
                    }
                    return aResultMsg;
                }
                catch (Exception err)
                {
                    // Non-socket failures become a new Exception that keeps only the original
                    // message text, so callers must handle both error replies and exceptions.
                    throw new Exception("连接数据库访问服务未知错误:" + err.Message);
                }
            }
            /// <summary>
            /// Runs as a thread entry point, so every failure is caught and logged; an exception
            /// escaping here would be unhandled on that thread.
            /// </summary>
            public void InvokByRemothingNoMsg()
            {
                string aRemoteAddr = "tcp://{0}:{1}/SZ.ServiceFactory";
                string url = string.Format(aRemoteAddr, _MsgObject.RemoteIp, _MsgObject.RemotePort);
                BizMessage aResultMsg = new BizMessage();

                try
                {
                    IBizService bizServer;
                    IBizServiceFactory serverFactory = (IBizServiceFactory)Activator.GetObject(typeof(IBizServiceFactory), url);
                    bizServer = serverFactory.CreateInstance();
                    if (bizServer == null)
                    {
                        _log.Debug("serverFactory.CreateInstance没有生成对象!");
                        aResultMsg.Error = "消息发送工厂错误，请联系系统管理员";
                        return;
                    }
                    aResultMsg = bizServer.invokeService(_MsgObject.AlarmMsg);
                    // A reply that is not OK is only logged at debug level; nothing reports it
                    // back to the caller.
                    if (!aResultMsg.IsOK)
                    {
                        _log.Debug(aResultMsg.dumpMessages());
                    }
                }
                catch (SocketException se)
                {
                    if (se.ErrorCode.Equals(10060))
                    {
                        _log.Debug("Remoting超时:" + se);
                        aResultMsg.Error = "连接数据库访问服务超时，请联系系统管理员!";
                    }
                    else
                    {
                        _log.Debug("Remoting网络错误:" + se);
                        aResultMsg.Error = "连接数据库访问服务网络错误，请联系系统管理员!";
                    }
                }
                catch (Exception err)
                {
                    aResultMsg.Error = "连接数据库访问服务未知错误,请联系系统管理员!";
                    _log.Debug("连接数据库访问服务未知错误:" + err);
                }
            }
        }		
	}
}
