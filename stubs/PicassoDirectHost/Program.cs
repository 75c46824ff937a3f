// Stand-in for the remote PicassoDirect service, which can't be had here. It hosts the one
// operation that OTABlockForWebUpdate40FrameWork calls, keeps the blocked databases in memory,
// answers "true" or a failure reply, and prints one line per call with every argument it received.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

namespace PicassoDirectHost
{
    [ServiceContract(Namespace = "http://picassodirecthost.pelsadex.dk", Name = "IPicassoDirect")]
    public interface IPicassoDirect
    {
        [OperationContract]
        string OTA_BlockPicasso(string serverName, string server2Name, string dbname, string uniqueID, string reason, bool batch);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PicassoDirect : IPicassoDirect
    {
        private readonly HashSet<string> blocked = new HashSet<string>();

        public string OTA_BlockPicasso(string serverName, string server2Name, string dbname, string uniqueID, string reason, bool batch)
        {
            // "true" when the database is blocked, else a failure reply: a database needs a name.
            string answer = "true";
            string logged = answer;
            if (dbname == "")
                answer = logged = "No database name given for " + serverName + "/" + server2Name;
            else if (!blocked.Add(serverName + "|" + server2Name + "|" + dbname))
                logged = answer + " (already blocked)";
            Console.WriteLine("OTA_BlockPicasso serverName={0} server2Name={1} dbname={2} uniqueID={3} reason={4} batch={5} -> {6}",
                serverName, server2Name, dbname, uniqueID, reason, batch, logged);
            return answer;
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8733/PicassoDirect";
            var host = new ServiceHost(new PicassoDirect());
            host.AddServiceEndpoint(typeof(IPicassoDirect), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("Listening on " + address);
            // Serve until the process is ended; standard input may be closed.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
