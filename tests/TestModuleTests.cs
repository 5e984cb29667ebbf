/*
 * Tests run the module in process against a one-shot local listener that plays the remote service,
 * then check the result's success flag, data and error message.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ExternalIntegration.InterfaceModule;
using Xunit;
namespace ExternalIntegration.TestModule.Tests
{
    /// <summary>
    /// Runs the module against a listener on 127.0.0.1 set as proxy
    /// </summary>
    public class TestModuleTests
    {
        private const string Model = "ExternalIntegration.InterfaceModel.v1.dll";

        private static IModuleIntegrationResult Execute(string body, string model)
        {
            // Requests that use the default web proxy are routed to the listener on port 18080,
            // which answers with the given body.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18080");
            using var listener = new HttpListener();
            listener.Prefixes.Add("http://+:18080/");
            listener.Start();
            // The answer runs in the background because the module's call blocks, and only the
            // first request is answered.
            Task.Run(() => listener.GetContext().Response.Close(Encoding.UTF8.GetBytes(body), false));
            var settings = new ExternalIntegrationSettings { InterfaceModelsPath = AppContext.BaseDirectory, InterfaceModelsName = model };
            return new TestModule().Execute(new PlatformExternalItem(), settings);
        }

        [Fact]
        public void Execute_ReturnsResponse()
        {
            var result = Execute("{}", Model);
            Assert.True(result.Success, result.ErrorMessage);
            Assert.Equal("{}", result.Data["Response"]);
            Assert.Equal(DateTimeKind.Utc, ((DateTime)result.Data["ResponseDate"]).Kind);
        }

        [Fact]
        public void Execute_EmptyBody_Fails()
        {
            var result = Execute("", Model);
            Assert.False(result.Success);
            Assert.Equal(TestModule.ERROR_NOT_VALID_RESPONSE, result.ErrorMessage);
        }

        [Fact]
        public void Execute_MissingModel_Fails()
        {
            var result = Execute("{}", "Missing.dll");
            Assert.False(result.Success);
            // A missing model file is expected as a failed result naming the exception, not as a
            // thrown exception.
            Assert.Contains("FileNotFoundException", result.ErrorMessage);
        }
    }
}
