namespace Brivonor.Bussiness.BussPackage
{
    /// <summary>A message for BussSend.SendMsgToServerConvert: its kind, the sending clerk, and the BussStruct in Obj.</summary>
    public class ClassMsg
    {
        public int MsgType;
        public string UserID;
        public object Obj;

        public ClassMsg(int msgType, string userID, object obj)
        {
            MsgType = msgType;
            UserID = userID;
            Obj = obj;
        }
    }
}
