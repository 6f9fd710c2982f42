using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Brivonor.Entity;

namespace Brivonor.Communicate
{
    /// <summary>
    /// The link to the network-invoice server: one TCP connection per message. On the wire a
    /// BussStruct is written with BinaryWriter (UTF-8, length-prefixed strings): bussid, retmsg,
    /// datacol, data, Init_retmsg, Init_casign; a row list is its row count (-1 for null), then each
    /// row's value count and values. The client writes the request, the server the reply.
    /// </summary>
    public class SocketBIZ
    {
        /// <summary>Milliseconds; set from the server's sysVar SocketSendTimeOut at login.</summary>
        public static int il_SendTimeOut = 10000;
        /// <summary>Milliseconds; set from the server's sysVar SocketReceiveTimerOut at login.</summary>
        public static int il_ReceiveTimeOut = 60000;

        public const string ConnectFailed = "服务器连接失败！";
        public const string NoReply = "未收到服务器返回信息！|EOF|";

        /// <summary>Sends bs to ip:port and returns the reply; a refused or silent server gives an "err" reply.</summary>
        public static BussStruct SendMsg(IPAddress ip, int port, BussStruct bs)
        {
            using (TcpClient client = new TcpClient())
            {
                try
                {
                    if (ip == null || !client.ConnectAsync(ip, port).Wait(il_SendTimeOut)) return Error(bs, ConnectFailed);
                }
                catch (Exception)
                {
                    return Error(bs, ConnectFailed);
                }
                try
                {
                    client.SendTimeout = il_SendTimeOut;
                    client.ReceiveTimeout = il_ReceiveTimeOut;
                    NetworkStream stream = client.GetStream();
                    Write(stream, bs);
                    return Read(stream);
                }
                catch (Exception)
                {
                    return Error(bs, NoReply);
                }
            }
        }

        private static BussStruct Error(BussStruct bs, string text)
        {
            BussStruct ret = new BussStruct();
            ret.bussid = bs.bussid;
            ret.retmsg = "err" + BussStruct.sep_col + text;
            return ret;
        }

        public static void Write(Stream stream, BussStruct bs)
        {
            BinaryWriter w = new BinaryWriter(stream, Encoding.UTF8);
            w.Write(bs.bussid ?? "");
            w.Write(bs.retmsg ?? "");
            WriteRows(w, bs.datacol);
            WriteRows(w, bs.data);
            w.Write(bs.Init_retmsg ?? "");
            w.Write(bs.Init_casign ?? "");
            w.Flush();
        }

        public static BussStruct Read(Stream stream)
        {
            BinaryReader r = new BinaryReader(stream, Encoding.UTF8);
            BussStruct bs = new BussStruct();
            bs.bussid = r.ReadString();
            bs.retmsg = r.ReadString();
            bs.datacol = ReadRows(r);
            bs.data = ReadRows(r);
            bs.Init_retmsg = r.ReadString();
            bs.Init_casign = r.ReadString();
            return bs;
        }

        private static void WriteRows(BinaryWriter w, string[][] rows)
        {
            w.Write(rows == null ? -1 : rows.Length);
            if (rows == null) return;
            foreach (string[] row in rows)
            {
                w.Write(row == null ? 0 : row.Length);
                if (row == null) continue;
                foreach (string v in row) w.Write(v ?? "");
            }
        }

        private static string[][] ReadRows(BinaryReader r)
        {
            int n = r.ReadInt32();
            if (n < 0) return null;
            string[][] rows = new string[n][];
            for (int i = 0; i < n; i++)
            {
                rows[i] = new string[r.ReadInt32()];
                for (int j = 0; j < rows[i].Length; j++) rows[i][j] = r.ReadString();
            }
            return rows;
        }
    }
}
