/*
 * Checks a phone number against the lines of users.txt in the application's base directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Orleans;
using Sample.Interfaces;

namespace Server
{
    public class UserService : Grain, IUserService
    {
        public Task<bool> Exist(string phone)
        {
            // Only exact whole-line matches count, and the file is read again on every call.
            return Task.FromResult(File.ReadLines(AppContext.BaseDirectory + "users.txt").Contains(phone));
        }
    }
}
