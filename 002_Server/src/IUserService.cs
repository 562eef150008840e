/*
 * Grain contract for asking whether a phone number belongs to a known user.
 */
using System.Threading.Tasks;
using Orleans;

namespace Sample.Interfaces
{
    public interface IUserService : IGrainWithIntegerKey
    {
        Task<bool> Exist(string phone);
    }
}
