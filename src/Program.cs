/*
 * Starts the ABP application from APIApplicationModule, resolves ISampleAppService from its
 * container and prints the plain answer, then either the authorized answer or the refusal message.
 * Which of the two appears depends on the principal set from the first argument before startup.
 */
using System;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.DouYin.API.Samples;
using Volo.Abp;

namespace QuaviNia.XTime.DouYin.API
{
    public class Program
    {
        public static async Task Main(string[] args)
        {
            // Stand-in for sign-in: the optional argument is the name of the signed-in user.
            if (args.Length > 0)
            {
                // Giving the identity an authentication type makes IsAuthenticated true, so
                // GetAuthorizedAsync answers instead of throwing.
                Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, args[0]) }, "StandIn"));
            }

            using var application = await AbpApplicationFactory.CreateAsync<APIApplicationModule>();
            await application.InitializeAsync();
            var sampleAppService = application.ServiceProvider.GetRequiredService<ISampleAppService>();
            Console.WriteLine((await sampleAppService.GetAsync()).Value);
            try
            {
                Console.WriteLine((await sampleAppService.GetAuthorizedAsync()).Value);
            }
            catch (UnauthorizedAccessException exception)
            {
                Console.WriteLine(exception.Message);
            }

            await application.ShutdownAsync();
        }
    }
}
