/*
 * Reads phone numbers from the console and asks the grain keyed 10 whether each user exists.
 */
using System;
using System.Threading;
using Orleans;
using Sample.Interfaces;

namespace Client
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Thread.Sleep(15000);
            GrainClient.Initialize();
            while (true)
            {
                Console.WriteLine("请输入用户手机号：");
                var phone = Console.ReadLine();
                // ReadLine returns null at end of input, ending the loop.
                if (phone == null) break;
                // .Result blocks until the grain replies.
                var exists = GrainClient.GrainFactory.GetGrain<IUserService>(10)
                    .Exist(phone)
                    .Result;
                Console.WriteLine("用户{0},{1}", phone, exists ? "已经存在" : "不存在");
            }
        }
    }
}
