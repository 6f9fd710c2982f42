namespace Brivonor.Bussiness.Controls
{
    /// <summary>Named values of the session; inFoStatus names the CA modes of ClassUserInfo.status.</summary>
    public class ClassNumber
    {
        public class inFoStatus
        {
            /// <summary>CA key, online.</summary>
            public const int ZxFp = 2;
            /// <summary>CA key, offline.</summary>
            public const int NET_DZFP = 3;
        }
    }
}
