using Volo.Abp.Modularity;

namespace QuaviNia.XTime.DouYin.API
{
    /// <summary>
    /// The service's ABP module: its services are registered by convention from this assembly.
    /// </summary>
    public class APIApplicationModule : AbpModule
    {
    }
}
