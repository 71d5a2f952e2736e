/*
 * Declares parameterless value sources: synchronous, synchronous with a settable message, and
 * asynchronous returning a task, which does not extend the synchronous one.
 */
using System.Threading.Tasks;

namespace SoltaRix.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        T Provide();
    }
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message { get; set; }
 
    }
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
