using System;

namespace Brivonor.Entity.Model.CA
{
    /// <summary>An invoice record as read from the CA key: its rows in data, its head in CaFpxx, retmsg "ok" when found.</summary>
    [Serializable]
    public class tbMssDataInCa : BussStruct
    {
    }
}
