/*
 * Exercises the server assembly in-process, mostly by calling Host.Program.Run with command-line
 * arguments and reading its exit code and captured output, and also by composing the server
 * directly through ServerHost.Start. Several tests expect rows saved in one run to appear after a
 * fresh start, and some compare whole list output before and after, so the stored events are
 * shared between tests. Test parallelization is therefore turned off, since a concurrent add would
 * change another test's before-and-after listing.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LightSwitchApplication;
using Microsoft.LightSwitch.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace scheduleLS.Tests
{
    public class ServerTests
    {
        /// <summary>
        /// The assembly that holds Application, which ServerHost.Start composes in each test that
        /// builds a host directly.
        /// </summary>
        private static readonly System.Reflection.Assembly Server = typeof(Application).Assembly;

        /// <summary>Runs the host example, which starts the server anew each time.</summary>
        private static Tuple<int, string> Run(params string[] args)
        {
            var output = new StringWriter();
            int code = Host.Program.Run(args, output);
            return Tuple.Create(code, output.ToString());
        }

        private static string Event(int id)
        {
            // The trailing space after the id keeps Id=1 from matching the line for Id=12. The
            // result is null when the event is absent, and SingleOrDefault throws if two lines
            // match.
            return Run("list").Item2.Split('\n').SingleOrDefault(l => l.StartsWith("ScheduleEvent Id=" + id + " "));
        }

        private static int Add(params string[] values)
        {
            Tuple<int, string> added = Run(new[] { "add" }.Concat(values).ToArray());
            Assert.Equal(0, added.Item1);
            // The id is read from the leading "ScheduleEvent Id=N " of the add output. If that
            // text is missing, the group is empty and int.Parse throws.
            return int.Parse(Regex.Match(added.Item2, @"^ScheduleEvent Id=(\d+) ").Groups[1].Value);
        }

        [Fact]
        public void StartComposesTheServerThroughItsMefExports()
        {
            ServerHost host = ServerHost.Start(Server);

            // Host, application, module and Application.Current must all be the one composed
            // instance.
            Assert.IsType<Application>(host.Application);
            Assert.Same(host.Application, Application.Current);
            Assert.Same(Application.Current, host.Module);
            Assert.IsType<LightSwitchApplication.Implementation.__TypeMapping>(host.TypeMapping);
            Assert.IsType<LightSwitchApplication.Implementation.__DataServiceFactory>(host.DataServiceFactory);
            using (var context = Assert.IsType<ServerApplicationContext>(host.CreateContext()))
            {
                Assert.IsType<scheduleLSDataService>(context.DataWorkspace.scheduleLSData);
            }
        }

        [Fact]
        public void PermissionsListTheApplicationsPermissions()
        {
            Tuple<int, string> result = Run("permissions");

            Assert.Equal(0, result.Item1);
            // The output is exactly the single permission name, with only surrounding whitespace
            // trimmed.
            Assert.Equal(Permissions.SecurityAdministration, result.Item2.Trim());
        }

        [Fact]
        public void AddedEventsAreListedAfterANewStart()
        {
            int first = Add("StartTime=2026-12-11T09:00", "EndTime=2026-12-11T10:00", "StaffId=7", "Subject=Standup", "AllDay=false",
                "Recurrence=true", "RecurrenceRule=FREQ=DAILY", "StartTimeZone=UTC", "EndTimeZone=UTC", "Categorize=Work");
            // This event sets only Subject, so the check below expects an empty StaffId value.
            int second = Add("Subject=Review");

            Assert.True(second > first);
            // The listed line shows times with seconds, booleans as True or False, and the
            // properties in a fixed order, regardless of the order they were given to add.
            Assert.Equal("ScheduleEvent Id=" + first + " StartTime=2026-12-11T09:00:00 EndTime=2026-12-11T10:00:00 AllDay=False Recurrence=True"
                + " RecurrenceRule=FREQ=DAILY StartTimeZone=UTC EndTimeZone=UTC Categorize=Work StaffId=7 Subject=Standup", Event(first).TrimEnd());
            Assert.Contains("StaffId= Subject=Review", Event(second));
        }

        [Fact]
        public void ServerCodeAddsThroughTheServerApplicationContext()
        {
            ServerHost host = ServerHost.Start(Server);
            int id;
            using (var context = (ServerApplicationContext)host.CreateContext())
            {
                ScheduleEvent added = context.DataWorkspace.scheduleLSData.ScheduleEvents.AddNew();
                added.Subject = "From server code";
                added.StartTime = new DateTime(2026, 12, 24, 18, 0, 0, DateTimeKind.Utc);
                context.DataWorkspace.scheduleLSData.SaveChanges();
                id = added.Id;
                // Saving drops the Utc kind, and the reread value below compares equal to an
                // unspecified-kind time.
                Assert.Equal(DateTimeKind.Unspecified, added.StartTime.Value.Kind);
            }

            // A second ServerHost.Start reads the row back through the data service, which shows
            // that the save outlasts the first context.
            ScheduleEvent listed = ServerHost.Start(Server).OpenService("scheduleLSData").Query("ScheduleEvents").Cast<ScheduleEvent>().Single(e => e.Id == id);
            Assert.Equal("From server code", listed.Subject);
            Assert.Equal(new DateTime(2026, 12, 24, 18, 0, 0), listed.StartTime);
        }

        [Fact]
        public void AddRefusesWhatScheduleEventCannotHoldAndSavesNothing()
        {
            string before = Run("list").Item2;

            Assert.Equal(Tuple.Create(1, "ScheduleEvent has no property Colour\n"), Run("add", "Subject=Paint", "Colour=red"));
            // "abc" is not a number, and 99999999999 exceeds the int range, so both adds must
            // fail.
            Assert.Equal(1, Run("add", "Subject=Count", "StaffId=abc").Item1);
            Assert.Equal(1, Run("add", "Subject=Count", "StaffId=99999999999").Item1);
            Assert.Equal(Tuple.Create(1, "Id is read-only.\n"), Run("add", "Subject=Keyed", "Id=1"));
            // An unchanged listing shows that none of the refused adds stored anything.
            Assert.Equal(before, Run("list").Item2);
        }

        [Fact]
        public void ChangeAndDeleteByIdLastAfterANewStart()
        {
            int kept = Add("Subject=Kept", "EndTime=2026-12-11T10:00", "StaffId=1");
            int removed = Add("Subject=Removed");

            Tuple<int, string> changed = Run("change", kept.ToString(), "Subject=Changed", "EndTime=2026-12-11T11:30");
            Tuple<int, string> deleted = Run("delete", removed.ToString());

            Assert.Equal(0, changed.Item1);
            // The output of change is the updated event's list line.
            Assert.Equal(changed.Item2.TrimEnd(), Event(kept).TrimEnd());
            Assert.Contains("EndTime=2026-12-11T11:30:00 ", Event(kept));
            Assert.Contains("StaffId=1 Subject=Changed", Event(kept));
            Assert.StartsWith("deleted ScheduleEvent Id=" + removed + " ", deleted.Item2);
            Assert.Null(Event(removed));
        }

        [Fact]
        public void AMissingIdIsToldAndChangesNothing()
        {
            string before = Run("list").Item2;

            Assert.Equal(Tuple.Create(1, "no ScheduleEvent 999999\n"), Run("change", "999999", "Subject=Ghost"));
            Assert.Equal(Tuple.Create(1, "no ScheduleEvent 999999\n"), Run("delete", "999999"));
            // An id beyond the int range fails instead of reporting a missing event.
            Assert.Equal(1, Run("delete", "99999999999").Item1);
            Assert.Equal(before, Run("list").Item2);
        }

        [Fact]
        public void UnknownCommandsPrintTheUsage()
        {
            Assert.StartsWith("usage: ", Run("rename").Item2);
            // A delete without an id gets the usage text, just as an unknown command does.
            Assert.StartsWith("usage: ", Run("delete").Item2);
        }
    }
}
