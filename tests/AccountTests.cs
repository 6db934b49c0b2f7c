using StubServer;
using TortaTec;
using Xunit;

namespace Tests
{
    [Collection("host")]
    public class AccountTests
    {
        [Fact]
        public void InitOfflineLooksUpTheAccountInTheCultureInitMapsTo()
        {
            // Init gets "fr-FR", yet the account ends up with "en": Init maps the culture before
            // the lookup.
            var api = new ApiService { UseDirectCall = true };
            api.SetOfflineMode(true);
            var response = api.Init("fr-FR", "account-1", "device-1", "log-1", true);
            Assert.Null(response.Error);
            Assert.Equal("en", AccountStub.Language("account-1"));
            api.Close();
        }
    }
}
