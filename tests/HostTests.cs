/*
 * Integration tests that drive the host process and its WCF service through the client library.
 * They cover starting and reusing the host, refusing a host that never answers, browsing the root,
 * icons, cross-service move and copy, timed calls, console logging, session counting and a test
 * service. Most tests get a connected client from HostFixture.Connect and close it at the end,
 * while tests that need a fresh start call HostFixture.EndHosts first. Conditions that take time
 * are polled through Wait.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.ServiceModel;
using System.Threading;
using TortaTec;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Being in the "host" collection, these tests do not run in parallel with the other classes of
    /// that collection, which use the same host processes and ports.
    /// </summary>
    [Collection("host")]
    public class HostTests
    {
        [Fact]
        public void PingReachesTheGarbedorHostThatApiServiceStarted()
        {
            // Ending any running host first makes the Ping below the call that starts one, so
            // Started must then report exactly one host.
            HostFixture.EndHosts();
            var api = new ApiService { UseDirectCall = true };
            api.Ping();
            Assert.Single(HostFixture.Started());
            Assert.False(api.IsBeta());
            // its ping thread lets the program end
            Assert.True(((Thread)typeof(ApiService).GetField("pingThread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).IsBackground);
            // the host takes only this machine's connections: its ports are closed on every other address
            foreach (var address in NetworkInterface.GetAllNetworkInterfaces().SelectMany(a => a.GetIPProperties().UnicastAddresses).Select(a => a.Address).Where(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)))
            {
                // A TcpClient connect that is refused raises SocketException, which is the outcome
                // each of the three ports must give on each address.
                foreach (var port in new[] { 8731, 8732, 8733 })
                {
                    Assert.Throws<SocketException>(() => new TcpClient().Connect(address, port));
                }
            }
            api.Close();
        }

        [Fact]
        public void NoClientIsKeptForAHostThatDoesNotAnswerAndALaterCallReachesTheHost()
        {
            // With every host ended, nothing already running can answer the ApiService copy loaded
            // below.
            HostFixture.EndHosts();
            // an application folder whose GarbedorHost.exe ends at once
            var bin = Path.GetDirectoryName(typeof(ApiService).Assembly.Location);
            var dir = Path.Combine(Path.GetTempPath(), "HostTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "TortaTec.dll"), Path.Combine(dir, "TortaTec.dll"));
            File.Copy(Path.Combine(bin, "WcfServiceLibrary.dll"), Path.Combine(dir, "WcfServiceLibrary.dll"));
            // The executable is a shell script holding only a shebang line, so once chmod marks it
            // executable it exits right away without output.
            File.WriteAllText(Path.Combine(dir, "GarbedorHost.exe"), "#!/bin/sh\n");
            Process.Start("chmod", $"+x \"{Path.Combine(dir, "GarbedorHost.exe")}\"").WaitForExit();
            // Assembly.LoadFile on the temporary folder gives a separate TortaTec assembly, so
            // this ApiService type is distinct from the one the tests compile against and keeps
            // its own static state. It is reached through dynamic because it cannot be cast to the
            // compiled ApiService type.
            dynamic api = Activator.CreateInstance(Assembly.LoadFile(Path.Combine(dir, "TortaTec.dll")).GetType("TortaTec.ApiService"));
            api.UseDirectCall = true;
            // no client is given for a host that never answered
            Assert.ThrowsAny<Exception>(() => { var client = api.Api; });
            // HostFixture.Connect brings up a working host, and the Ping on the same copied
            // instance must then succeed, so the failed attempt above leaves nothing behind that
            // blocks a later call.
            HostFixture.Connect().Close();
            api.Ping();
            api.Close();
            // There is no try/finally here, so a failing assert above leaves the folder in the
            // temp path.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BrowseTheRootAnswersTheRootAndTheServices()
        {
            var api = HostFixture.Connect();
            // An empty path addresses the root, whose Id is "root:". Enumerating it must return
            // the four services in exactly this order, and the second one's display name is
            // compared in Russian.
            Assert.Equal("root:", ((Item)api.Get(new string[0]).Result).Id);
            var services = (Item[])api.Enum(new string[0], ItemType.All).Result;
            Assert.Equal(new[] { "znrm", "znrm_mobile_photos", "fb", "cloud" }, services.Select(a => a.Id));
            Assert.Equal("Фотографии с мобильных устройств", services[1].DisplayName);
            Assert.Equal("Cloud", ((Item)api.Get(new[] { "cloud" }).Result).DisplayName);
            // An unknown top-level id is answered through Error with NotFound instead of an
            // exception.
            Assert.Equal(ErrorCode.NotFound, api.Get(new[] { "none" }).Error.Code);
            // The search text "miVIRIA" has mixed case and must still match exactly one item, the
            // znrm service.
            Assert.Equal("znrm", Assert.Single((Item[])api.Find(new string[0], "miVIRIA", ItemType.All).Result).Id);
            api.Close();
        }

        [Fact]
        public void GetIconStreamAnswersTheResxIconsAndNoBytesForAnUnknownId()
        {
            var api = HostFixture.Connect();
            // The expected bytes are read straight from the Icon resources embedded in
            // WcfServiceLibrary, so each "resx:" id must return exactly that resource's bytes.
            var icons = new ResourceManager("WcfServiceLibrary.Resources.Icon", typeof(WcfServiceLibrary.Helper).Assembly);
            foreach (var id in new[] { "custom", "disable_download", "everyone", "friends", "friends_of_friends", "invisible", "pwd", "wtm" })
            {
                Assert.Equal((byte[])icons.GetObject(id), (byte[])api.GetIconStream("resx:" + id).Result);
            }
            // An id with no matching resource gives a null Result.
            Assert.Null(api.GetIconStream("resx:none").Result);
            api.Close();
        }

        [Fact]
        public void CanMoveAndCanCopyBetweenTwoServicesAreNotAllowed()
        {
            var api = HostFixture.Connect();
            // Source and target start with different services (cloud and znrm), and both calls
            // must fail with NotAllowed. The move is tried with false and the copy with true as
            // the last argument.
            Assert.Equal(ErrorCode.NotAllowed, api.CanMove(new[] { "cloud", "a" }, new[] { "znrm", "b" }, false).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.CanCopy(new[] { "cloud", "a" }, new[] { "znrm", "b" }, true).Error.Code);
            api.Close();
        }

        [Fact]
        public void TimeoutAndSleepWaitTheTimeGiven()
        {
            var api = HostFixture.Connect();
            var watch = Stopwatch.StartNew();
            // Timeout(1500) must answer without error no sooner than 1.5 s, and the 10 s upper
            // bound catches a call that hangs. Sleep is timed the same way with 1000 ms.
            Assert.Null(api.Timeout(1500).Error);
            Assert.InRange(watch.ElapsedMilliseconds, 1500, 10000);
            watch.Restart();
            api.Sleep(1000);
            Assert.InRange(watch.ElapsedMilliseconds, 1000, 10000);
            api.Close();
        }

        [Fact]
        public void OpenConsoleWritesTheSessionLogToTheHostConsole()
        {
            // Any host left over is ended, so the process started below is the one that listens on
            // port 8731 and receives OpenConsole.
            HostFixture.EndHosts();
            var dir = Path.GetDirectoryName(typeof(ApiService).Assembly.Location);
            // The host runs under mono with the file version of WcfServiceLibrary.dll as its only
            // argument, and standard output is redirected so its console text can be read.
            var version = FileVersionInfo.GetVersionInfo(Path.Combine(dir, "WcfServiceLibrary.dll")).FileVersion;
            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(dir, "GarbedorHost.exe")}\" {version}") { UseShellExecute = false, RedirectStandardOutput = true };
            var host = Process.Start(start);
            var lines = new List<string>();
            // OutputDataReceived runs on another thread, so the list is locked both here and when
            // polled. The last event carries null Data, which the poll filters out.
            host.OutputDataReceived += (s, e) => { lock (lines) lines.Add(e.Data); };
            host.BeginOutputReadLine();
            try
            {
                // Connecting is only tried after a plain TCP connect to port 8731 succeeds, that
                // is, once the host is listening.
                Wait(() => { try { new TcpClient("localhost", 8731).Close(); return true; } catch (SocketException) { return false; } });
                var api = HostFixture.Connect();
                api.OpenConsole();
                api.Ping();
                // After OpenConsole, the Ping must show up in the host's output as a line
                // containing "Ping()" within Wait's 10 s.
                Wait(() => { lock (lines) return lines.Any(a => a != null && a.Contains("Ping()")); });
                api.Close();
            }
            finally
            {
                // The host is killed in finally so that a failed assertion does not leave the
                // process running. WaitForExit gives it up to 5 s to go.
                host.Kill();
                host.WaitForExit(5000);
            }
        }

        [Fact]
        public void InstancesCountsTheLiveSessions()
        {
            // Binding a listener to port 0 lets the system pick a free loopback port. The listener
            // is stopped again at once so the ServiceHost below can listen on that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = $"net.tcp://localhost:{((IPEndPoint)listener.LocalEndpoint).Port}/GarbedorHost/CC.test";
            listener.Stop();
            var binding = new NetTcpBinding(SecurityMode.None);
            // The service runs inside this test process with no transport security, so its static
            // Instances counter can be read directly.
            var host = new ServiceHost(typeof(WcfServiceLibrary.WcfApiService), new Uri(address));
            host.AddServiceEndpoint(typeof(WcfServiceLibrary.IWcfApiService), binding, address);
            host.Open();
            try
            {
                // Counts are checked relative to the value before, because the counter is static
                // and may already include other sessions in the process.
                var before = WcfServiceLibrary.WcfApiService.Instances;
                var factory = new ChannelFactory<WcfServiceLibrary.IWcfApiService>(binding, address);
                var first = factory.CreateChannel();
                var second = factory.CreateChannel();
                // A WCF channel opens on its first call, so after each channel has called IsBeta
                // once there are two new sessions, before + 2.
                first.IsBeta();
                second.IsBeta();
                Assert.Equal(before + 2, WcfServiceLibrary.WcfApiService.Instances);
                // The first session ends by OnClose and then Close, and the second by Abort. The
                // count must drop one at a time, and Wait polls so the decrement may land after
                // the client-side call has returned.
                first.OnClose();
                ((IClientChannel)first).Close();
                Wait(() => WcfServiceLibrary.WcfApiService.Instances == before + 1);
                ((IClientChannel)second).Abort();
                Wait(() => WcfServiceLibrary.WcfApiService.Instances == before);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void TestAddIsComputedByTheTestServiceOfTheHost()
        {
            // Connecting and closing first makes sure a host is running, and Test().Add(2, 3) must
            // then come back as 5.
            HostFixture.Connect().Close();
            Assert.Equal(5, new Test().Add(2, 3));
        }

        /// <summary>
        /// Polls done every 100 ms and fails the test with "timed out" once 10 s have passed. It
        /// returns as soon as done is true, including on the first check.
        /// </summary>
        private static void Wait(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Thread.Sleep(100);
            }
        }
    }
}
