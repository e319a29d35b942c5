using System;
using FormsDevice;

namespace ERPocket.Linux
{
    /// <summary>
    /// The platform head on this machine, as ERPocket.Droid is on a phone.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var phone = Phone.Start(Console.Out);
            phone.Load(new App());
            phone.Run(Console.In);
        }
    }
}
