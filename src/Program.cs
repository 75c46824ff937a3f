/*
 * Finds a UserID.sys file by walking up from the working directory, reads its Database section as
 * INI data, and asks the PicassoDirect service to block that database. Main calls FindUserIDSys,
 * then parses the file with "#", then "'", then ";" as the comment string, reusing one parser
 * whose configuration changes between attempts. The first read that does not throw wins.
 * DatabaseName loses its square brackets, and ServerName is passed to BlockHotel, which makes one
 * OTA_BlockPicasso call through a short-lived client and returns the reply.
 */
using System;
using System.Linq;
using System.IO;
using IniParser;
using IniParser.Model;

namespace OTABlockForWebUpdate40FrameWork
{
    class Program
    {
        static void Main(string[] args)
        {
            // This starting value is never printed, because the assignment from BlockHotel
            // replaces it before the only output of it.
            string result = "true";
            string iniFile = FindUserIDSys(Directory.GetCurrentDirectory());
            // FindUserIDSys returns "" both when nothing is found and on any exception. ReadLine
            // then waits for Enter before exiting.
            if (iniFile == "")
            {
                Console.WriteLine("Could not find UserID.sys file.");
                Console.ReadLine();
                return;
            }

            IniParser.FileIniDataParser iniParser = new FileIniDataParser();
            IniData parsedData = new IniData();

            // This flag drives the fallback chain. Each later attempt runs only if every earlier
            // one threw.
            var hasFailed = false;

            try
            {
                // Some of the good hotels has a # as comment character 
                // to overcome the exception we set this.
                iniParser.Parser.Configuration.CommentString = "#";
                parsedData = iniParser.ReadFile(iniFile);
            }
            catch (Exception)
            {
                hasFailed = true;
            }

            // Try an other comment character
            if (hasFailed)
            {
                try
                {
                    iniParser.Parser.Configuration.CommentString = @"'";
                    parsedData = iniParser.ReadFile(iniFile);
                    hasFailed = false;
                }
                catch (Exception)
                {
                    hasFailed = true;
                }
            }

            // Try an other comment character
            if (hasFailed)
            {
                try
                {
                    // This is the last attempt. On failure only the message is printed and Main
                    // returns without waiting for input or contacting the service.
                    iniParser.Parser.Configuration.CommentString = ";";
                    parsedData = iniParser.ReadFile(iniFile);
                    hasFailed = false;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return;
                }
            }

            //Get target Database
            var picassoDBName = parsedData["Database"]["DatabaseName"];
            // Brackets are stripped anywhere in the value, e.g. "[HotelDb]" becomes "HotelDb".
            picassoDBName = picassoDBName.Replace("[", "");
            picassoDBName = picassoDBName.Replace("]", "");

            Console.WriteLine("After: picassoDBName = " + picassoDBName);

            //Get targetServerName
            var serverName = parsedData["Database"]["ServerName"];
            Console.WriteLine("After: serverName = " + serverName);

            // The one ServerName value fills both server parameters.
            result = BlockHotel(serverName, serverName, picassoDBName);

            // The service's reply is printed: "true" when the database was blocked, else the
            // service's failure reply.
            Console.WriteLine(result);
        }

        /// <summary>
        /// Returns the full path of the first match, or "" when none is found or anything throws.
        /// The input is lowercased first, so the returned path is lowercase apart from lookFor.
        /// </summary>
        public static string FindUserIDSys(string currentPath, string lookFor = "UserID.sys", bool lookForDirectory = false)
        {
            string lookinPath = "";
            try
            {
                currentPath = currentPath.ToLower();
                Console.WriteLine(string.Format("currentPath: {0}", currentPath));
                var currentUri = new Uri(currentPath);
                Console.WriteLine("IsAbsoluteUri : {0}", currentUri.IsAbsoluteUri);
                Console.WriteLine("IsUnc : {0}", currentUri.IsUnc);
                bool found = false;
                // The walk goes from the full path up through each parent folder and stops before
                // the bare root segment. It ends at the first hit.
                for (int segmentsToUse = currentUri.Segments.Length; segmentsToUse > 1 && !found; segmentsToUse--)
                {
                    // For "C:\app\bin" the segments are "/", "c:/", "app/", "bin". Path.Combine
                    // restarts at the rooted "c:/", so the candidates are "c:/app/bin\UserID.sys",
                    // then "c:/app/UserID.sys", then "c:/UserID.sys".
                    lookinPath = Path.Combine(currentUri.Segments.Take(segmentsToUse).ToArray());

                    if (!currentUri.IsUnc)
                    {
                        if (!(lookinPath.EndsWith(@"/")))
                        {
                            lookinPath = lookinPath + @"\" + lookFor;
                        }
                        else
                        {
                            lookinPath = lookinPath + lookFor;
                        }
                    }
                    else
                    {
                        // For UNC paths the host is not among the segments, so it is put back in
                        // front.
                        lookinPath = @"//" + currentUri.Host + lookinPath;
                        if (!(lookinPath.EndsWith(@"/")))
                        {
                            lookinPath = lookinPath + @"\" + lookFor;
                        }
                        else
                        {
                            lookinPath = lookinPath + lookFor;
                        }
                    }

                    // Uri escapes spaces, national letters and more (e.g. %20), and File.Exists
                    // needs the real folder name, so every escape is undone.
                    lookinPath = Uri.UnescapeDataString(lookinPath);
                    Console.WriteLine(string.Format("Looking(lookinPath) for {0} file in {1}", lookFor, lookinPath));

                    if (lookForDirectory)
                    {
                        found = Directory.Exists(lookinPath);
                    }
                    else
                    {
                        found = File.Exists(lookinPath);
                    }
                }

                // When nothing matched, lookinPath holds the last and highest candidate tried, and
                // the message reports that one.
                if (!found)
                {
                    Console.WriteLine(string.Format("Not found: {0} file in {1}", lookFor, lookinPath));
                    return "";
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a path the Uri constructor rejects, is reported and
                // treated like not found.
                Console.WriteLine("Fejl: " + ex.Message);
                return "";
            }

            return lookinPath;
        }

        public static void HelpText()
        {
            Console.WriteLine("Parameter :");
            Console.WriteLine("Block     : Is Blocking not started request and unloads the PicassoOTA.dll");
            Console.WriteLine("UnBlock   : Is removing the request block and starts normal running for the hotel.");

        }

        public static string BlockHotel(string serverName, string server2Name, string dbname)
        {
            // The parameterless constructor takes its binding and address from the application's
            // endpoint configuration.
            PicassoDirectService.PicassoDirectClient client = new PicassoDirectService.PicassoDirectClient();
            String reply = client.OTA_BlockPicasso(serverName, server2Name, dbname, "087101098", "WebUpdate", true);
            // Close runs only after a returned call. An exception from the service call leaves
            // BlockHotel and is not caught in Main.
            client.Close();

            return reply;
        }

        /// <summary>
        /// Paths starting with a slash or backslash count as network paths. Otherwise the drive
        /// type of the path root decides, e.g. a mapped network drive letter gives true.
        /// </summary>
        public static bool IsNetworkPath(string path)
        {
            if (!path.StartsWith(@"/") && !path.StartsWith(@"\"))
            {
                DriveInfo driveInfo = new DriveInfo(Path.GetPathRoot(path));
                return driveInfo.DriveType == DriveType.Network;
            }
            return true;
        }

    }
}
