// Stand-in for the package SKIT.FlurlHttpClient.ByteDance.MicroApp, which is not served here: only the types that this project uses.
namespace SKIT.FlurlHttpClient.ByteDance.MicroApp.Models
{
    public class AppsTradeCreateOrderV2Request
    {
        public static class Types
        {
            public class MicroAppSchema
            {
            }
        }
    }
}
