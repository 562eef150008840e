/*
 * Runs an Orleans silo configured as "Default" until a console line is read, then stops and
 * disposes it.
 */
using System;
using Orleans.Runtime.Host;

namespace Server
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var silohost = new SiloHost("Default"))
            {
                silohost.InitializeOrleansSilo();
                silohost.StartOrleansSilo(true);
                Console.WriteLine("启动成功！");
                // Blocking here keeps the silo running.
                Console.ReadLine();
                silohost.StopOrleansSilo();
            }
        }
    }
}
