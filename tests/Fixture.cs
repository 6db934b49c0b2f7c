using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StubServer;
using TortaTec;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Starts the stand-ins in-process once per run (they end with the run); at the end, ends every GarbedorHost process that the run started.
    // Test classes join it with [Collection("host")] and create their ApiService with HostFixture.Connect().
    public class HostFixture : IDisposable
    {
        /// <summary>
        /// Captured at type initialization, before the fixture starts anything, so hosts already
        /// running before the run are never ended by EndHosts.
        /// </summary>
        private static readonly int[] before = HostProcesses();

        public HostFixture()
        {
            Stubs.Start();
        }

        public static int[] HostProcesses()
        {
            // Reads /proc, so this works only where /proc lists processes. Non-numeric folder
            // names map to 0 and are dropped.
            return Directory.GetDirectories("/proc")
                .Select(a => int.TryParse(Path.GetFileName(a), out var id) ? id : 0)
                .Where(id => id > 0 && ReadCommandLine(id).Contains("GarbedorHost.exe"))
                .ToArray();
        }

        private static string ReadCommandLine(int id)
        {
            try
            {
                // A process can exit between the listing and this read. Its command line then
                // reads as empty and it is not counted.
                return File.ReadAllText("/proc/" + id + "/cmdline");
            }
            catch (Exception)
            {
                return "";
            }
        }

        // an ApiService as a .NET program on Mono uses it (PLAN.md "How a job is run")
        public static ApiService Connect(string token = "token-1")
        {
            var api = new ApiService { UseDirectCall = true };
            api.SetOfflineMode(true);
            // A failing Init stops the test here, before the caller gets the service.
            var response = api.Init("en-US", token, "device-1", "log-1", true);
            Assert.Null(response.Error);
            return api;
        }

        // the GarbedorHost processes this run started
        public static int[] Started()
        {
            return HostProcesses().Except(before).ToArray();
        }

        public static void EndHosts()
        {
            foreach (var id in Started())
            {
                // A host may already have exited. Errors are swallowed so that one gone process
                // does not keep the rest alive.
                try
                {
                    var process = System.Diagnostics.Process.GetProcessById(id);
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            EndHosts();
        }
    }

    // a test class whose sessions end after each test: on Mono the host serves at most 10 sessions at once
    [Collection("host")]
    public abstract class SessionTests : IDisposable
    {
        private readonly List<ApiService> sessions = new List<ApiService>();

        protected ApiService Connect(string token = "token-1")
        {
            var api = HostFixture.Connect(token);
            sessions.Add(api);
            return api;
        }

        // the result of a response that must not be an error
        protected static T Ok<T>(Response response)
        {
            Assert.Null(response.Error);
            return (T)response.Result;
        }

        public void Dispose()
        {
            // Every session is closed after each test, so later tests stay under the host's limit
            // of 10.
            sessions.ForEach(a => a.Close());
        }
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture>
    {
    }
}
