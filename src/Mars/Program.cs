using System;

namespace Mars
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
        }
    }
}
