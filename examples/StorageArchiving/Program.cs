// Creates the DocumentRepository client for the user's URL and prints the Url it resolved, then the
// service version and the storage period, first by the sync calls, then by the async calls.
//
//   mono StorageArchiving.exe http://127.0.0.1:8081/cds/services/DocumentRepository
using System;
using System.Threading;
using SyteLio.DocumentRepository;

namespace StorageArchiving
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var client = new StorageArchivingCDS3(args[0]);
            Console.WriteLine("Url: " + client.Url);
            Console.WriteLine("Service version: " + client.getServiceVersion());
            Console.WriteLine("Storage period: " + client.getStoragePeriod() + " days");

            // One call at a time: the client keeps the outstanding async calls by their user state.
            var done = new AutoResetEvent(false);
            client.getServiceVersionCompleted += (sender, e) =>
            {
                Console.WriteLine("Service version (async): " + e.Result);
                done.Set();
            };
            client.getStoragePeriodCompleted += (sender, e) =>
            {
                Console.WriteLine("Storage period (async): " + e.Result + " days");
                done.Set();
            };
            client.getServiceVersionAsync();
            done.WaitOne();
            client.getStoragePeriodAsync();
            done.WaitOne();
        }
    }
}
