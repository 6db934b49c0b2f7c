// Stand-in for the messenger server (IMessenger) at http://localhost:82/garbedor/v3/Services/Messenger.svc, for tests and
// offline runs. GetConfig gives a token per account (the account stand-in's ID for the access token); each account's
// messages are kept in memory, seeded from messages.json (embedded) when the account is first seen.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;
using WcfServiceLibrary.Messenger;

namespace StubServer
{
    // IMessenger's sync operations only (same name, namespace and actions)
    [ServiceContract(Name = "IMessenger")]
    public interface IMessengerStub
    {
        [OperationContract]
        ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture);

        [OperationContract]
        ResponseOfArrayOfMessagedAgBPl0t Get(string token);

        [OperationContract]
        EmptyResponse Delete(string token, string[] id);

        [OperationContract]
        EmptyResponse UpdateState(string token, string[] id, MsgState state);

        [OperationContract]
        EmptyResponse OnClose(string token);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class MessengerStub : IMessengerStub
    {
        static Dictionary<ulong, List<Message>> messages;
        static Dictionary<string, ulong> tokens;
        static int nextToken;

        public static void Register()
        {
            messages = new Dictionary<ulong, List<Message>>();
            tokens = new Dictionary<string, ulong>();
            Stubs.Host(typeof(MessengerStub), typeof(IMessengerStub), "garbedor/v3/Services/Messenger.svc");
        }

        static List<Message> Seed()
        {
            using (var reader = new StreamReader(typeof(MessengerStub).Assembly.GetManifestResourceStream("messages.json")))
            {
                return JsonConvert.DeserializeObject<List<Message>>(reader.ReadToEnd());
            }
        }

        static Error InvalidToken()
        {
            return new Error { Code = ErrorCode.InvalidToken, Message = "Invalid token" };
        }

        public ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture)
        {
            var id = AccountStub.AccountId(zaToken);
            if (id == null)
            {
                return new ResponseOfMessengerConfigdAgBPl0t { Error = new Error { Code = ErrorCode.AccountNotFound, Message = "Account not found" } };
            }
            lock (messages)
            {
                if (!messages.ContainsKey(id.Value))
                {
                    messages.Add(id.Value, Seed());
                }
                var token = "msg-" + id.Value + "-" + nextToken++;
                tokens.Add(token, id.Value);
                return new ResponseOfMessengerConfigdAgBPl0t { Object = new MessengerConfig { Token = token } };
            }
        }

        public ResponseOfArrayOfMessagedAgBPl0t Get(string token)
        {
            lock (messages)
            {
                ulong id;
                if (token == null || !tokens.TryGetValue(token, out id))
                {
                    return new ResponseOfArrayOfMessagedAgBPl0t { Error = InvalidToken() };
                }
                return new ResponseOfArrayOfMessagedAgBPl0t { Object = messages[id].ToArray() };
            }
        }

        public EmptyResponse Delete(string token, string[] id)
        {
            lock (messages)
            {
                ulong account;
                if (token == null || !tokens.TryGetValue(token, out account))
                {
                    return new EmptyResponse { Error = InvalidToken() };
                }
                messages[account].RemoveAll(a => id.Contains(a.Id));
                return new EmptyResponse();
            }
        }

        public EmptyResponse UpdateState(string token, string[] id, MsgState state)
        {
            lock (messages)
            {
                ulong account;
                if (token == null || !tokens.TryGetValue(token, out account))
                {
                    return new EmptyResponse { Error = InvalidToken() };
                }
                foreach (var message in messages[account].Where(a => id.Contains(a.Id)))
                {
                    message.State = state;
                }
                return new EmptyResponse();
            }
        }

        public EmptyResponse OnClose(string token)
        {
            lock (messages)
            {
                if (token == null || !tokens.Remove(token))
                {
                    return new EmptyResponse { Error = InvalidToken() };
                }
                return new EmptyResponse();
            }
        }
    }
}
