// Stand-in for the package Volo.Abp.Ddd.Application.Contracts, which is not served here: only the type that this project uses.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Application.Services
{
    /// <summary>
    /// Registered by Volo.Abp.Core's convention as a transient service.
    /// </summary>
    public interface IApplicationService : ITransientDependency
    {
    }
}
