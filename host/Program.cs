// The host example: starts the server as the LightSwitch runtime does, then makes one request of it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace scheduleLS.Host
{
    /// <summary>
    /// Command-line host that runs one command per call against the ScheduleEvents entity set of
    /// the scheduleLSData service and prints each entity it gets back as its type name followed by
    /// Name=Value pairs.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed when the command is unknown or when change or delete has no Id; each Name=Value
        /// pair names an entity property and the text to set it to.
        /// </summary>
        private const string Usage = "usage: scheduleLS.Host.exe permissions | list | add Name=Value... | change <Id> Name=Value... | delete <Id>";
        /// <summary>
        /// The entity set is named as a client names it, and every call to the data service below
        /// passes this name.
        /// </summary>
        private const string EntitySet = "ScheduleEvents";

        public static int Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        /// <summary>
        /// Everything goes to the given writer, so a caller can capture it. The result is 0 on
        /// success, 1 when the request fails with one of the caught exception types, and 2 on bad
        /// usage.
        /// </summary>
        public static int Run(string[] args, TextWriter output)
        {
            string command = args.FirstOrDefault();
            // This check runs before the server starts. With no arguments the command is null,
            // which is not in the list. change and delete need args[1] as the Id. add with no
            // pairs passes and inserts an entity with no values set.
            if (!new[] { "permissions", "list", "add", "change", "delete" }.Contains(command) || (args.Length < 2 && (command == "change" || command == "delete")))
            {
                output.WriteLine(Usage);
                return 2;
            }
            ServerHost host = ServerHost.Start(typeof(LightSwitchApplication.Application).Assembly);
            DataService service = host.OpenService("scheduleLSData");
            try
            {
                switch (command)
                {
                    case "permissions":
                        foreach (string permission in LightSwitchApplication.Permissions.AllPermissions)
                        {
                            output.WriteLine(permission);
                        }
                        break;
                    case "list":
                        // The entities are printed in the order the query returns them, and an
                        // empty set prints nothing.
                        foreach (IEntityObject entity in service.Query(EntitySet))
                        {
                            Print(entity, output);
                        }
                        break;
                    case "add":
                        Print(service.Insert(EntitySet, Values(args.Skip(1))), output);
                        break;
                    case "change":
                        // args[1] is the key and the pairs start at args[2], so "change 3 Title=x"
                        // updates the entity whose key is 3.
                        Print(service.Update(EntitySet, args[1], Values(args.Skip(2))), output);
                        break;
                    case "delete":
                        // The deleted entity is printed after the delete, still carrying the
                        // values it had.
                        IEntityObject deleted = service.Delete(EntitySet, args[1]);
                        output.Write("deleted ");
                        Print(deleted, output);
                        break;
                }
                return 0;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is KeyNotFoundException || ex is FormatException || ex is OverflowException || ex is InvalidOperationException)
            {
                output.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Each argument is split at its first '=' only, so "Note=a=b" gives "a=b" and "Note" gives
        /// an empty value. A name given twice makes ToDictionary throw ArgumentException, which Run
        /// reports.
        /// </summary>
        private static IDictionary<string, string> Values(IEnumerable<string> args)
        {
            return args.Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : string.Empty);
        }

        private static void Print(IEntityObject entity, TextWriter output)
        {
            // The pairs follow the order in which Details.Properties yields them.
            output.WriteLine(entity.GetType().Name + " " + string.Join(" ", entity.Details.Properties.Select(p => p.Name + "=" + Format(p.Value))));
        }

        private static string Format(object value)
        {
            // A DateTime prints without fraction or offset. Other values use the invariant
            // culture, so 2.5 prints as "2.5" on any machine, and null prints as an empty string.
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
