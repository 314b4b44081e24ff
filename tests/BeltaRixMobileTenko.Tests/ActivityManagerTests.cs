/*
 * Checks that ActivityManager orders its registered steps by the step-order rows it fetches from
 * the server, separately for each call type, and reads each step's conditions from those same
 * rows. A loopback server fixture, shared by the collection, stands in for the server: the test
 * sets its reply, checks the one request sent during Initialize, then walks the steps for two call
 * types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    [Collection(WebApiCollection.Name)]
    public class ActivityManagerTests
    {
        /// <summary>
        /// A minimal activity whose name and top view both come from the step code, so the top view
        /// name shows which step comes next; it reports no results.
        /// </summary>
        private class Step : ActivityBase
        {
            public Step(string id) : base(null) => Id = id;

            public override string Id { get; }

            public override string ActivityName => Id;

            public override bool Enabled => true;

            public override string TopViewName => "Page" + Id;

            public override IEnumerable<ExecutionResult> GetResults() => Enumerable.Empty<ExecutionResult>();
        }

        private readonly LoopbackServer server;

        public ActivityManagerTests(LoopbackServer server)
        {
            this.server = server;
            // The fixture is shared across the collection, so its recorded requests are cleared
            // here, or Assert.Single below would also count other tests' requests.
            server.Requests.Clear();
        }

        /// <summary>
        /// One step-order row as JSON: the skip and proceed flags are the strings "0" or "1", and
        /// the order is a number.
        /// </summary>
        private static string Row(string callType, string step, int order, string skip = "0", string proceed = "0")
            => $"{{\"tenko_shubetsu_kubun\":\"{callType}\",\"sagyo_code\":\"{step}\",\"shori_jun\":{order},\"skip_kano_flag\":\"{skip}\",\"sokuteichi_ijo_shinko_flag\":\"{proceed}\"}}";

        [Fact]
        public async Task StepsRunInTheServersOrderForEachCallType()
        {
            // The rows arrive out of order and include the unregistered step 0999, so the test
            // checks both the sorting by shori_jun and that unknown codes are dropped. Call type
            // 1's health check, at order 0, is expected to be left out of the opening steps.
            server.Reply = path => (200, "[" + string.Join(",",
                Row("1", ActivityIds.AlcoholMeasurement, 2, skip: "1"),
                Row("1", ActivityIds.Identification, 1),
                Row("1", ActivityIds.HealthCheck, 0),
                Row("2", ActivityIds.AlcoholMeasurement, 1, proceed: "1"),
                Row("2", ActivityIds.HealthCheck, 2),
                Row("1", "0999", 3)) + "]");
            SystemConfig.CorporationCode = "0001";
            var identification = new Step(ActivityIds.Identification);
            var alcohol = new Step(ActivityIds.AlcoholMeasurement);
            var health = new Step(ActivityIds.HealthCheck);
            var manager = new ActivityManager();
            // The steps are registered in the reverse of the expected order, so the order cannot
            // come from registration.
            manager.Register(health);
            manager.Register(alcohol);
            manager.Register(identification);

            await manager.Initialize();

            var request = Assert.Single(server.Requests);
            Assert.Equal("/tenkojunbansettei/find/", request.Path);
            Assert.Contains("\"hojin_code_match\":\"0001\"", request.Body);
            Assert.Contains("\"unyo_mode_kubun_match\":\"52\"", request.Body);

            manager.Start(CallTypes.Opening);
            Assert.Equal(new IActivity[] { identification, alcohol }, manager.GetAllActivities());
            Assert.Equal("Page" + ActivityIds.Identification, manager.GetNextActivityTopView());
            identification.Finished = true;
            Assert.Same(alcohol, manager.GetNextActivity());
            alcohol.Finished = true;
            Assert.Null(manager.GetNextActivity());
            // With every step finished there is no next activity, and the next top view falls back
            // to the confirmation page.
            Assert.Equal(PageName.ContentsCfmPage, manager.GetNextActivityTopView());
            // The flags read inverted: skip "1" makes the step not required, and proceed "1" on
            // the closing row turns SuspendOnOutOfRange off, while proceed "0" on the opening row
            // leaves it on.
            Assert.False(alcohol.GetCondition(CallTypes.Opening).Required);
            Assert.True(alcohol.GetCondition(CallTypes.Opening).SuspendOnOutOfRange);

            manager.Start(CallTypes.Closing);
            Assert.Equal(new IActivity[] { alcohol, health }, manager.GetAllActivities());
            Assert.Same(alcohol, manager.GetNextActivity());
            // Identification has no call type 2 row, so it is not scheduled for closing.
            Assert.False(manager.IsScheduled(CallTypes.Closing, ActivityIds.Identification));
            Assert.True(alcohol.GetCondition(CallTypes.Closing).Required);
            Assert.False(alcohol.GetCondition(CallTypes.Closing).SuspendOnOutOfRange);
        }
    }
}
