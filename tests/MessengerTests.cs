/*
 * Tests of MessengerService used as a program uses it: a session is connected with a token, then
 * the messenger is initialized with that token. The messenger then lists messages, marks them
 * read, deletes them and closes. Calls made before Init or after Close answer
 * SetAccessTokenNotCalled.
 */
using System.Linq;
using TortaTec;
using Xunit;

namespace Tests
{
    [Collection("host")]
    public class MessengerTests : SessionTests
    {
        // the messenger as a program drives it: the ApiService first (host offline), then the messenger
        MessengerService Messenger(string token)
        {
            Connect(token);
            var messenger = new MessengerService();
            // Init gets the culture "en-US", the token and fixed device and log ids, and must
            // answer without error. Each test passes its own token.
            Assert.Null(messenger.Init("en-US", token, "device-1", "log-1").Error);
            return messenger;
        }

        static Message[] Get(MessengerService messenger)
        {
            // Fails the test on any error and casts Result to the message array.
            var response = messenger.Get();
            Assert.Null(response.Error);
            return (Message[])response.Result;
        }

        [Fact]
        public void GetListsTheMessages()
        {
            var messages = Get(Messenger("messenger-1"));
            Assert.Equal(new[] { "welcome", "cloud-tips" }, messages.Select(a => a.Id));
            Assert.Equal("Welcome to Garbedor.", messages[0].Content);
            Assert.Equal(MsgState.New, messages[0].State);
        }

        [Fact]
        public void UpdateStateMarksMessagesRead()
        {
            var messenger = Messenger("messenger-2");
            Assert.Null(messenger.UpdateState(new[] { "welcome" }, MsgState.Read).Error);
            // Only the marked message changes: welcome becomes Read while cloud-tips stays New.
            Assert.Equal("welcome:Read cloud-tips:New", string.Join(" ", Get(messenger).Select(a => a.Id + ":" + a.State)));
        }

        [Fact]
        public void DeleteRemovesMessages()
        {
            var messenger = Messenger("messenger-3");
            Assert.Null(messenger.Delete(new[] { "welcome" }).Error);
            Assert.Equal(new[] { "cloud-tips" }, Get(messenger).Select(a => a.Id));
        }

        [Fact]
        public void CloseEndsTheSession()
        {
            var messenger = Messenger("messenger-4");
            messenger.Close();
            // After Close, Get answers the same error as a messenger that was never initialized.
            Assert.Equal(ErrorCode.SetAccessTokenNotCalled, messenger.Get().Error.Code);
        }

        [Fact]
        public void GetBeforeInitAnswersAnError()
        {
            Connect("messenger-5");
            Assert.Equal(ErrorCode.SetAccessTokenNotCalled, new MessengerService().Get().Error.Code);
        }
    }
}
