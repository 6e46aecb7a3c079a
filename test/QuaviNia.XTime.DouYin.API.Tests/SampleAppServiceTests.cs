/*
 * xUnit tests that start a fresh ABP application before each test and shut it down after, then
 * call ISampleAppService through its container. They check the fixed value, and that the guarded
 * call refuses a missing principal but answers an authenticated one.
 */
using System;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.DouYin.API.Samples;
using Volo.Abp;
using Xunit;

namespace QuaviNia.XTime.DouYin.API.Tests
{
    public class SampleAppServiceTests : IAsyncLifetime
    {
        private IAbpApplicationWithInternalServiceProvider _application;

        private ISampleAppService SampleAppService => _application.ServiceProvider.GetRequiredService<ISampleAppService>();

        public async Task InitializeAsync()
        {
            _application = await AbpApplicationFactory.CreateAsync<APIApplicationModule>();
            await _application.InitializeAsync();
        }

        public async Task DisposeAsync()
        {
            await _application.ShutdownAsync();
            _application.Dispose();
        }

        [Fact]
        public async Task GetAsync_Answers()
        {
            Assert.Equal(42, (await SampleAppService.GetAsync()).Value);
        }

        [Fact]
        public async Task GetAuthorizedAsync_RefusesAnonymous_AnswersSignedIn()
        {
            // Cleared so the refusal does not depend on any principal already on the thread.
            Thread.CurrentPrincipal = null;
            await Assert.ThrowsAsync<UnauthorizedAccessException>(SampleAppService.GetAuthorizedAsync);

            // The "Test" authentication type makes the identity authenticated.
            Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "alice") }, "Test"));
            Assert.Equal(42, (await SampleAppService.GetAuthorizedAsync()).Value);
        }
    }
}
