// Stand-in for the tax office's network-invoice server, which can't be had: it answers the
// client's BussStruct messages (bussid -> handler) from its own SQLite data, over the client's
// TCP link (Brivonor.Communicate.SocketBIZ) and over .NET Remoting (SZ.BizMessages).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using Brivonor.Communicate;
using Brivonor.Entity;
using Mono.Data.Sqlite;
using SZ.BizMessages;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private readonly SqliteConnection db;
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly List<IChannel> channels = new List<IChannel>();

        /// <summary>bussid -> handler; each handler takes the request and gives the reply.</summary>
        public readonly Dictionary<string, Func<BussStruct, BussStruct>> Handlers = new Dictionary<string, Func<BussStruct, BussStruct>>();

        /// <summary>Opens the data file, loading seedFile into it when the file is new.</summary>
        public InvoiceServer(string dataFile, string seedFile)
        {
            bool isNew = !File.Exists(dataFile);
            db = new SqliteConnection("Data Source=" + dataFile);
            db.Open();
            if (isNew)
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(seedFile), db)) cmd.ExecuteNonQuery();
            AddLoginHandlers();
            AddIssueHandlers();
            AddReprintHandlers();
            AddVoidHandlers();
            AddReversalHandlers();
            AddQuotaHandlers();
            AddUpdateHandlers();
            AddUserCentreHandlers();
            AddQueryHandlers();
            AddSettingsHandlers();
        }

        /// <summary>Answers one message: the handler of its bussid, or an "err" reply.</summary>
        public BussStruct Dispatch(BussStruct request)
        {
            Func<BussStruct, BussStruct> handler;
            if (request == null || request.bussid == null || !Handlers.TryGetValue(request.bussid, out handler))
                return Err("未知的交易代码：" + (request == null ? "" : request.bussid));
            try
            {
                lock (db)
                {
                    BussStruct reply = handler(request);
                    reply.bussid = request.bussid;
                    if (reply.Init_retmsg != null) reply.Init_casign = CaSign(reply);
                    return reply;
                }
            }
            catch (Exception ex)
            {
                return Err(ex.Message);
            }
        }

        /// <summary>Serves the client's TCP link on 127.0.0.1:port.</summary>
        public void Listen(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listeners.Add(listener);
            Thread t = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        ThreadPool.QueueUserWorkItem(_ => Serve(client));
                    }
                }
                catch (Exception)
                {
                    // the listener was stopped
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    SocketBIZ.Write(stream, Dispatch(SocketBIZ.Read(stream)));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>Serves IBizServiceFactory at tcp://127.0.0.1:port/SZ.ServiceFactory.</summary>
        public void ListenRemoting(int port)
        {
            Dictionary<string, object> props = new Dictionary<string, object>();
            props["name"] = "SZ.ServiceFactory:" + port;
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            TcpServerChannel channel = new TcpServerChannel(props, null);
            ChannelServices.RegisterChannel(channel, false);
            channels.Add(channel);
            RemotingServices.Marshal(new BizServiceFactory(this), "SZ.ServiceFactory", typeof(IBizServiceFactory));
        }

        public void Stop()
        {
            foreach (TcpListener l in listeners) l.Stop();
            foreach (IChannel c in channels) ChannelServices.UnregisterChannel(c);
            StopHttp();
            db.Close();
        }

        /// <summary>The value of the request row named name ("" when there is none).</summary>
        public static string Arg(BussStruct request, string name)
        {
            if (request.data != null)
                foreach (string[] row in request.data)
                    if (row != null && row.Length > 1 && row[0] == name) return row[1];
            return "";
        }

        public static BussStruct Err(string message)
        {
            BussStruct bs = new BussStruct();
            bs.retmsg = "err" + BussStruct.sep_col + message;
            return bs;
        }

        /// <summary>
        /// An "ok" reply with these rows. Init_retmsg is the reply as text, the form kept on the CA key:
        /// rows joined by "\r\n", each its name, ":", then its values joined by sep_col; the first row's
        /// values begin with "ok" (e.g. "as_return:ok|@|v1|@|v2").
        /// </summary>
        public static BussStruct Ok(List<string[]> rows)
        {
            BussStruct bs = new BussStruct();
            bs.retmsg = "ok";
            bs.data = rows.ToArray();
            List<string> lines = new List<string>();
            for (int i = 0; i < rows.Count; i++)
            {
                List<string> values = new List<string>(rows[i]);
                values.RemoveAt(0);
                if (i == 0) values.Insert(0, "ok");
                lines.Add(rows[i][0] + ":" + string.Join(BussStruct.sep_col, values));
            }
            bs.Init_retmsg = string.Join("\r\n", lines);
            bs.Init_casign = "";
            return bs;
        }

        /// <summary>Runs a query with @p0, @p1, ... bound to args; each result row is name, then the columns as text.</summary>
        public List<string[]> Query(string name, string sql, params object[] args)
        {
            List<string[]> rows = new List<string[]>();
            using (SqliteCommand cmd = Command(sql, args))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string[] row = new string[r.FieldCount + 1];
                    row[0] = name;
                    for (int i = 0; i < r.FieldCount; i++) row[i + 1] = r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i));
                    rows.Add(row);
                }
            return rows;
        }

        public int Execute(string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(sql, args)) return cmd.ExecuteNonQuery();
        }

        private SqliteCommand Command(string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, db);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }
    }

    /// <summary>The object behind tcp://127.0.0.1:port/SZ.ServiceFactory.</summary>
    public class BizServiceFactory : MarshalByRefObject, IBizServiceFactory
    {
        private readonly InvoiceServer server;

        public BizServiceFactory(InvoiceServer server)
        {
            this.server = server;
        }

        public IBizService CreateInstance()
        {
            return new BizService(server);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>Answers a BizMessage's BussStruct through the same handlers as the TCP link.</summary>
    public class BizService : MarshalByRefObject, IBizService
    {
        private readonly InvoiceServer server;

        public BizService(InvoiceServer server)
        {
            this.server = server;
        }

        public BizMessage invokeService(BizMessage aMsg)
        {
            BizMessage ret = new BizMessage();
            ret.Buss = server.Dispatch(aMsg.Buss);
            if (ret.Buss.retmsg != "ok") ret.Error = Brivonor.Bussiness.BussPackage.BussSend.GetErrorMsgTxt(ret.Buss.retmsg);
            return ret;
        }
    }
}
