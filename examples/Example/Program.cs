// Example: TortaTec used by a .NET program on Mono (no COM). Start the stand-ins first: mono StubServer.exe &
// TortaTec starts GarbedorHost.exe from this program's folder, which also holds TortaTec.dll and WcfServiceLibrary.dll.
using System;
using TortaTec;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            // Init must succeed before any Enum; on an error the program prints it and exits with
            // code 1.
            var api = new ApiService { UseDirectCall = true };
            api.SetOfflineMode(true);
            var response = api.Init("en-US", "example-token", "example-device", "example", true);
            if (response.Error != null)
            {
                Console.WriteLine("Init: {0} {1}", response.Error.Code, response.Error.Message);
                Environment.Exit(1);
            }

            Console.WriteLine("Services:");
            // An empty path lists the services. Result is typed as object, hence the cast to
            // Item[].
            foreach (var service in (Item[])api.Enum(new string[0], ItemType.All).Result)
            {
                Console.WriteLine("  {0}: {1}", service.Id, service.DisplayName);
            }

            Console.WriteLine("cloud:");
            // Here an error is printed instead of ending the program, and Close still runs.
            response = api.Enum(new[] { "cloud" }, ItemType.All);
            if (response.Error != null)
            {
                Console.WriteLine("  {0} {1}", response.Error.Code, response.Error.Message);
            }
            else
            {
                foreach (var item in (Item[])response.Result)
                {
                    Console.WriteLine("  {0}: {1} ({2})", item.Id, item.DisplayName, item.Type);
                }
            }

            api.Close();
        }
    }
}
