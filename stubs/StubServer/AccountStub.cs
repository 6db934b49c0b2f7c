// Stand-in for the account (sign-in) server at http://localhost:82/api/account.svc/v1, for tests and offline runs.
// A plain stand-in: each access token (sent as ZAPassword) is an account, given an ID when first seen; a token
// "<account>:<session>" is one more session of the account "<account>". A token starting with "fb" has a Facebook link:
// its details hold Facebook.UserID "fbuser-<account>" and the Graph token "fbtoken-<token>" of the account's latest new
// token (what the Graph stand-in accepts); another token has no details.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using WcfServiceLibrary.InsightAccount;

namespace StubServer
{
    // only the two operations the project calls, with AccountService's name, namespace and actions
    [ServiceContract(Name = "AccountService", Namespace = "http://quaretix.com/account/2013/07/v1")]
    public interface IAccountStub
    {
        [OperationContract]
        AccountResponse Authenticate(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags);

        [OperationContract]
        AccountDetailsResponse GetDetails(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, Services? Service, string DetailCode);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AccountStub : IAccountStub
    {
        class Account
        {
            public ulong ID;
            public string Language;
            public List<AccountDetail> Details = new List<AccountDetail>();
        }

        static Dictionary<string, Account> accounts;
        static ulong nextId;

        public static void Register()
        {
            accounts = new Dictionary<string, Account>();
            nextId = 1001;
            Stubs.Host(typeof(AccountStub), typeof(IAccountStub), "api/account.svc/v1");
        }

        internal static ulong? AccountId(string token)
        {
            return Find(token)?.ID;
        }

        // the language the account last signed in with
        public static string Language(string token)
        {
            return Find(token)?.Language;
        }

        static Account Find(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return null;
            }
            lock (accounts)
            {
                Account account;
                if (!accounts.TryGetValue(token, out account))
                {
                    var name = token.Split(':')[0];
                    if (!accounts.TryGetValue(name, out account))
                    {
                        account = new Account { ID = nextId++ };
                        accounts.Add(name, account);
                    }
                    accounts[token] = account;
                    if (token.StartsWith("fb"))
                    {
                        // a new session links Facebook anew: the account answers its latest Facebook token
                        account.Details = new List<AccountDetail>
                        {
                            new AccountDetail { Code = "Facebook.UserID", Value = "fbuser-" + name },
                            new AccountDetail { Code = "Facebook.AccessToken", Value = "fbtoken-" + token },
                            new AccountDetail { Code = "Garbedor.Facebook.AccessToken", Service = Services.GARBEDOR, Value = "fbtoken-" + token }
                        };
                    }
                }
                return account;
            }
        }

        public AccountResponse Authenticate(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags)
        {
            var account = Find(ZAPassword);
            if (account == null)
            {
                return new AccountResponse { Successful = false, AccountOperationError = AccountOperationErrors.ACCOUNT_CREDENTIALS_INVALID };
            }
            account.Language = Language;
            return new AccountResponse { Successful = true, Account = new QuaretixAccount { ID = account.ID, Language = Language } };
        }

        public AccountDetailsResponse GetDetails(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, Services? Service, string DetailCode)
        {
            var account = Find(ZAPassword);
            if (account == null)
            {
                return new AccountDetailsResponse { Successful = false, AccountOperationError = AccountOperationErrors.ACCOUNT_CREDENTIALS_INVALID, Details = new AccountDetail[0] };
            }
            var details = account.Details
                .Where(a => string.Equals(a.Code, DetailCode, StringComparison.OrdinalIgnoreCase) && a.Service == Service)
                .ToArray();
            return new AccountDetailsResponse { Successful = true, Account = new QuaretixAccount { ID = account.ID }, Details = details };
        }
    }
}
