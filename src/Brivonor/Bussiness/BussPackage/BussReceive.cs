namespace Brivonor.Bussiness.BussPackage
{
    /// <summary>
    /// The session's receiving side (ClassUserInfo.busrecv). Replies come back on BussSend's own
    /// connection, so nothing is kept here yet.
    /// </summary>
    public class BussReceive
    {
    }
}
