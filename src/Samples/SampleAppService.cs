/*
 * Returns a fixed sample value of 42, and a guarded variant that checks the thread's principal
 * before delegating to the plain method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace QuaviNia.XTime.DouYin.API.Samples
{
    public class SampleAppService : ISampleAppService
    {
        public Task<SampleDto> GetAsync()
        {
            return Task.FromResult(new SampleDto { Value = 42 });
        }

        /// <summary>
        /// Answers only a caller whose <see cref="Thread.CurrentPrincipal"/> is authenticated.
        /// </summary>
        public Task<SampleDto> GetAuthorizedAsync()
        {
            // A null principal or identity counts as not signed in.
            if (Thread.CurrentPrincipal?.Identity?.IsAuthenticated != true)
            {
                throw new UnauthorizedAccessException("The caller is not signed in.");
            }

            return GetAsync();
        }
    }
}
