/*
 * Checks the client's error path: ApiService.TestError throws its message, sets State to Error and
 * puts the message into LastError, and Test.Error throws its own fixed message.
 */
using System;
using TortaTec;
using Xunit;

namespace Tests
{
    public class ClientTests
    {
        [Fact]
        public void TestErrorSetsLastErrorAndStateErrorAndThrows()
        {
            var api = new ApiService();
            var error = Assert.Throws<Exception>(() => api.TestError());
            Assert.Equal("TestError Message", error.Message);
            // The state and LastError are read after the throw, so TestError must record both
            // before throwing.
            Assert.Equal(ServiceState.Error, api.State);
            Assert.Contains("TestError Message", api.LastError);
        }

        [Fact]
        public void TestErrorThrowsItsMessage()
        {
            var error = Assert.Throws<Exception>(() => new Test().Error());
            Assert.Equal("Moje chyba sorry", error.Message);
        }
    }
}
