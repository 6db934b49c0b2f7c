/*
 * Hosts three WCF services in one process: two net.tcp services on the loopback address, whose
 * addresses end with a key taken from the first command-line argument, and a basic HTTP test
 * service. Main opens all three, then waits on a named exit event one minute at a time. It ends
 * the process when that event is signaled, or when WcfApiService.Instances has read zero for at
 * least five minutes. Exit closes the hosts and then terminates.
 */
using System.ServiceModel;
using System.Threading;
using System.Security.Principal;
using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Xml;

using WcfServiceLibrary;
using WcfServiceLibrary.MessengerService;

namespace GarbedorHost
{
    static class Program
    {
        /// <summary>
        /// Kept in static fields so Exit can close them from inside the wait loop.
        /// </summary>
        private static ServiceHost hostCC;
        private static ServiceHost hostMsg;
        private static ServiceHost hostTest;
                        
        static void Main(string[] args)
        {
            try
            {
                // Opened before the arguments are read, so a missing args[0] still creates the
                // event; the resulting exception then reaches the general catch.
                EventWaitHandle exitEvent = OpenEvent();

                string key = args[0];
                // Both net.tcp hosts share this binding, which has no transport or message
                // security and maximum size quotas.
                var binding = new NetTcpBinding(SecurityMode.None)
                {
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue,
                    ReaderQuotas = XmlDictionaryReaderQuotas.Max
                };

                string address = string.Format("net.tcp://127.0.0.1:8731/GarbedorHost/CC.{0}", key);
                hostCC = new ServiceHost(typeof(WcfApiService), new Uri(address));
                hostCC.AddServiceEndpoint(
                    typeof(IWcfApiService),
                    binding,
                    address);
                hostCC.Open();

                address = string.Format("net.tcp://127.0.0.1:8732/GarbedorHost/Messenger.{0}", key);
                hostMsg = new ServiceHost(typeof(WcfMessengerService), new Uri(address));
                hostMsg.AddServiceEndpoint(
                    typeof(IWcfMessengerService),
                    binding,
                    address);
                hostMsg.Open();

                address = "http://localhost:8733/GarbedorCloudConnector/TestService";
                hostTest = new ServiceHost(typeof(TestService), new Uri(address));
                hostTest.AddServiceEndpoint(
                    typeof(ITestService),
                    new BasicHttpBinding() { HostNameComparisonMode = HostNameComparisonMode.Exact },
                    address);
                hostTest.Open();

                // A null value means the last check saw active instances. The idle clock restarts
                // at the first later check that sees zero. Example: zero is first seen at minute
                // 10, so the process exits at the check at or after minute 15.
                DateTime? lastActivity = DateTime.Now;

                while (true)
                {
                    // The timeout doubles as the polling interval. Because the event is
                    // manual-reset, it stays signaled once set.
                    if (exitEvent.WaitOne(TimeSpan.FromMinutes(1)))
                    {
                        Exit();
                    }

                    if (WcfApiService.Instances == 0)
                    {
                        if (lastActivity != null)
                        {
                            if ((DateTime.Now - lastActivity.Value).TotalMinutes >= 5)
                            {
                                Exit();
                            }
                        }
                        else
                        {
                            lastActivity = DateTime.Now;
                        }
                    }
                    else
                    {
                        lastActivity = null;
                    }
                }
            }
            catch(AddressAlreadyInUseException)
            { }
            catch (Exception ex)
            {
                // A port already in use ends the process silently through the catch above; any
                // other failure is shown in a dialog.
                MessageBox.Show(ex.Message, "GarbedorHost: Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        static EventWaitHandle OpenEvent()
        {
            // The world SID with full control lets a process under any account signal the event.
            var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            var rule = new EventWaitHandleAccessRule(
                everyoneSid,
                EventWaitHandleRights.FullControl,
                AccessControlType.Allow);
            EventWaitHandleSecurity security = new EventWaitHandleSecurity();
            security.AddAccessRule(rule);
            return new EventWaitHandle(false, EventResetMode.ManualReset, @"GarbedorHost_Exit", out _, security);
        }
        static void Exit()
        {
            try 
            {
                // Each host gets up to two seconds. If one close throws, the remaining closes are
                // skipped, but the process still exits.
                hostCC.Close(TimeSpan.FromSeconds(2));
                hostMsg.Close(TimeSpan.FromSeconds(2));
                hostTest.Close(TimeSpan.FromSeconds(2));
            }
            catch { }
            Environment.Exit(0);
        }
    }
}
