/*
 * End-to-end tests of the inspection screens. Each test boots the app through AppHost, logs in,
 * and drives the screen with typed commands. It then checks up to three places: the view models on
 * screen, the app's repository resolved from the MvvmCross container, and what the server wrote
 * under the store folder (state.json and the attachments tree). SubmitFromAnotherDevice posts
 * straight to the server's SubmitUnitInspections endpoint so the list and review screens have
 * server-side data to load. The assembly turns off parallel tests, which these need because Device
 * and Mvx.IoCProvider are process-wide statics that each boot replaces.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using eDVIR.Repositories;
using eDVIR.ViewModels.Inspections.Create;
using eDVIR.ViewModels.Inspections.Listing;
using eDVIR.ViewModels.Inspections.Review;
using MvvmCross;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace eDVIR.Tests
{
    public class InspectionTests
    {
        /// <summary>
        /// Fragment of the success message the submit popup prints; Complete and the review tests
        /// wait until the screen contains it, because the result only shows up as a popup.
        /// </summary>
        private const string Submitted = "successfully submitted to Encompass";

        [Fact]
        public async Task SelectingAUnitListsItsInspectionsFromTheServerNewestFirst()
        {
            await using var app = await StartAsync();
            // Two inspections of the same unit whose timestamps are two days apart; the list later
            // has to show I-NEW before I-OLD.
            await SubmitFromAnotherDevice(app, "I-OLD", "TRK-0002B", "2024-05-01T07:00:00");
            await SubmitFromAnotherDevice(app, "I-NEW", "TRK-0002B", "2024-05-03T07:00:00");

            await app.Type("SelectUnit");
            await app.WaitFor(() => app.Visible<InspectionsListUnitSelectionViewModel>()?.HasResults == true);
            var selection = app.Visible<InspectionsListUnitSelectionViewModel>();
            // The unfiltered selection shows five unit codes in this order, with no untracked
            // entry while the search string is empty.
            Assert.Equal(new[] { "101", "102", "201", "501", "502" }, selection.FilteredUnits.Select(u => u.Code));
            // Searching "10" keeps 101 and 102 and adds an entry offering the typed text as an
            // untracked unit, so the count becomes three with that offer last.
            await app.Type("SearchString = 10");
            await app.Type("SearchUnits");
            await app.WaitFor(() => selection.FilteredUnits.Count == 3);
            Assert.Equal("Untracked Unit '10'", selection.FilteredUnits.Last().DisplayText);
            // The unit is picked by its code 102, yet the inspections were posted for unit id
            // TRK-0002B, so the selection has to map the code to that id for the list to fill.
            await app.Type("UnitSelected 102");

            var list = app.Visible<InspectionsListViewModel>();
            // Waits for both the label and a non-empty list, because the inspections load
            // asynchronously after the selection changes.
            await app.WaitFor(() => list.SelectedUnitText == "102" && list.Inspections?.Any() == true);
            Assert.Equal(new[] { "I-NEW", "I-OLD" }, list.Inspections.Select(i => i.InspectionId));
            // The repository is disposable and is resolved fresh for each check; finding both
            // inspections under the unit id shows the fetched list was also stored on the device.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                Assert.Equal(2, (await repo.UnitInspections.FindInspections("TRK-0002B")).Count);
        }

        [Fact]
        public async Task AnInspectionWithADefectAndAPhotoReachesTheServerWithTheAttachment()
        {
            await using var app = await StartAsync();
            // The photo file sits beside the device data folder, not in it; its path is what gets
            // typed as the camera's answer at the Take Photo step.
            var photo = Path.Combine(app.DataFolder, "..", "air-line.jpg");
            // Exactly 70000 bytes split into 32768-byte chunks gives 32768 + 32768 + 4464. The
            // bytes cycle through 0 to 255, so a lost, repeated or misordered chunk makes the
            // final comparison fail.
            var bytes = Enumerable.Range(0, 70000).Select(i => (byte)i).ToArray(); // three 32 KB chunks
            File.WriteAllBytes(photo, bytes);
            await SelectUnit(app, "TRK-0001A");
            await StartInspection(app, "Pre-Trip Inspection");

            // Opens the Brakes category and marks its items 1 and 2 as okay; Air Lines is then
            // selected to record a defect instead of an okay.
            await app.Type("CategorySelected Brakes");
            await app.Type("1.IsOkay = true");
            await app.Type("2.IsOkay = true");
            await app.Type("ItemSelected Air Lines");
            await app.Type("Notes = Chafed near the glad hands");
            // AddPhotos opens a choice, Take Photo picks the camera, and the next typed line hands
            // the camera the file path.
            await app.Type("AddPhotos");
            await app.Type("Take Photo");
            await app.Type(photo);
            // The photo is attached asynchronously, so the defect is only saved once the view
            // model reports it has photos.
            await app.WaitFor(() => app.Visible<CreateDefectViewModel>()?.HasPhotos == true);
            // Saves the defect, then goes back to the inspection before completing it.
            await app.Type("UpdateDefect");
            await app.Type("back");
            // Complete marks the remaining categories, then types the odometer and location before
            // finishing.
            await Complete(app, Submitted, "OdometerReading = 182344", "Location = Dallas yard");
            await app.Type("ok");

            var list = app.Visible<InspectionsListViewModel>();
            // The new inspection shows up in the unit's list; its id is the first folder level of
            // the server's attachment path.
            await app.WaitFor(() => list.Inspections?.Count() == 1);
            var id = list.Inspections.Single().InspectionId;
            var sent = ServerInspection(app);
            Assert.Equal(182344, (int)sent["OdometerReading"]);
            Assert.Equal("Dallas yard", (string)sent["Location"]);
            Assert.Equal("Chafed near the glad hands", (string)sent["Defects"]["UnitInspectionDefects"][0]["Notes"]);
            // The server keeps attachments under attachments, then the inspection id, then the
            // defect id; DEF-BRK-AIR is the id the template gives Air Lines.
            var uploaded = Path.Combine(app.StoreFolder, "attachments", id, "DEF-BRK-AIR");
            // The upload can finish after the success message, so this waits for exactly one
            // stored file; comparing bytes proves the three chunks were rejoined in order.
            await app.WaitFor(() => Directory.Exists(uploaded) && Directory.GetFiles(uploaded).Length == 1);
            Assert.Equal(bytes, File.ReadAllBytes(Directory.GetFiles(uploaded).Single()));
            // The local copy is flagged as submitted, so a later sync will not send it again.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                Assert.True((await repo.UnitInspections.FindInspection(id)).IsSubmitted);
        }

        [Fact]
        public async Task ADefectReviewedAsNotResolvedIsCertifiedOnTheServer()
        {
            await using var app = await StartAsync();
            // Opens a server-side inspection whose single defect is not out of service.
            var review = await OpenReview(app, "Headlights", isOutOfService: false);

            // Marking the defect as not resolved and then clearing that status turns certification
            // off again, so every defect needs a status before CertifyAndSubmit is allowed.
            await app.Type("DefectSelected Headlights");
            await app.Type("MarkNotResolved");
            await app.Type("DefectSelected Headlights");
            await app.Type("ClearResolvedStatus");
            Assert.False(review.CanCertifyAndSubmit);
            // Marking it again is what re-enables CertifyAndSubmit.
            await app.Type("DefectSelected Headlights");
            await app.Type("MarkNotResolved");
            await app.Type("CertifyAndSubmit");
            await app.WaitFor(() => app.Screen.Contains(Submitted));
            await app.Type("ok");

            var list = app.Visible<InspectionsListViewModel>();
            // The list's status text changes to certified only after the submit round trip
            // completes.
            await app.WaitFor(() => list.Inspections.Single().InspectionStatusDisplayText == "certified");
            var sent = ServerInspection(app);
            // The reviewer is the logged-in driver (E-5001, as StartTests checks), not the
            // submitter E-5002 from SubmitFromAnotherDevice; the certifier's name is that driver's
            // too.
            Assert.Equal("E-5001", (string)sent["ReviewedByEmployeeId"]);
            Assert.Equal("John Smith", (string)sent["CertifiedByName"]);
            // ResolvedStatus travels to the server as the enum's integer value.
            Assert.Equal((int)ResolvedStatusEnum.NotResolved, (int)sent["Defects"]["UnitInspectionDefects"][0]["ResolvedStatus"]);
        }

        [Fact]
        public async Task AnOutOfServiceDefectCannotBeLeftNotResolvedAndMustBeResolvedToCertify()
        {
            await using var app = await StartAsync();
            // Same setup as the not-resolved test, but the single defect is flagged out of
            // service.
            var review = await OpenReview(app, "Service Brakes", isOutOfService: true);

            await app.Type("DefectSelected Service Brakes");
            // For an out-of-service defect the popup shows MarkNotResolved with "(off)", meaning
            // it is disabled.
            Assert.Contains("MarkNotResolved (off)", app.Screen);
            // Dismissing the popup leaves the defect without a status, so certification stays off.
            await app.Type("Dismiss");
            Assert.False(review.CanCertifyAndSubmit);
            // Ticking the first defect's IsResolved on the review screen is enough to allow
            // certifying.
            await app.Type("1.IsResolved = true");
            await app.Type("CertifyAndSubmit");
            await app.WaitFor(() => app.Screen.Contains(Submitted));
            await app.Type("ok");

            Assert.Equal((int)ResolvedStatusEnum.Resolved, (int)ServerInspection(app)["Defects"]["UnitInspectionDefects"][0]["ResolvedStatus"]);
        }

        [Fact]
        public async Task AnUntrackedUnitsInspectionIsSubmittedUnderItsCodeWithTheUnidentifiedTemplate()
        {
            await using var app = await StartAsync();
            // No known unit matches TMP-77, so the single search result is the untracked offer.
            await app.Type("SelectUnit");
            await app.Type("SearchString = TMP-77");
            await app.Type("SearchUnits");
            await app.WaitFor(() => app.Visible<InspectionsListUnitSelectionViewModel>()?.FilteredUnits.Count == 1);
            await app.Type("UnitSelected Untracked Unit 'TMP-77'");
            // The list's label switches to the typed code, which shows the untracked selection
            // took effect.
            await app.WaitFor(() => app.Visible<InspectionsListViewModel>()?.SelectedUnitText == "TMP-77");

            // The assertions pin the template picked for an untracked unit: the odometer field is
            // hidden and there are 11 items.
            var inspection = await StartInspection(app, "Post-Trip Inspection");
            Assert.False(inspection.IsOdometerVisible);
            Assert.Equal(11, inspection.TotalInspectionItems);
            await Complete(app, Submitted);
            await app.Type("ok");

            var sent = ServerInspection(app);
            // The server receives the constant unit id asserted here, while the typed code travels
            // as TrailerNumber.
            Assert.Equal("00000000-0000-0000-0000-000000000000", (string)sent["UnitId"]);
            Assert.Equal("TMP-77", (string)sent["TrailerNumber"]);
            Assert.Equal((int)InspectionTypeEnum.PostTrip, (int)sent["InspectionType"]);
            // After the submit, the untracked unit's list stays empty rather than showing the new
            // inspection.
            Assert.Empty(app.Visible<InspectionsListViewModel>().Inspections);
        }

        [Fact]
        public async Task AHalfDoneInspectionCannotBeFinishedAndIsDroppedOnlyWhenTheDriverAbandonsIt()
        {
            await using var app = await StartAsync();
            await SelectUnit(app, "TRL-0004D");
            var inspection = await StartInspection(app, "Pre-Trip Inspection");
            // Only category 1 is completed, which leaves the inspection unfinished.
            await app.Type("1.IsCompleted = true");

            // Lines the device screen prints are collected while a disabled command is typed.
            var printed = new ConcurrentQueue<string>();
            DeviceScreen.Printed += printed.Enqueue;
            Assert.Contains("CompleteInspection (off)", app.Screen); // the page binds Finish's IsEnabled to CanCompleteInspection
            // Typing a disabled command prints an error instead of running it; the handler is
            // detached before the check so later output is not collected.
            await app.Type("CompleteInspection");
            DeviceScreen.Printed -= printed.Enqueue;
            Assert.Contains("[Error] CompleteInspection can't run now", printed);

            // Dismissing mid-inspection asks for confirmation. No keeps the same view model
            // instance on screen; a second Dismiss answered with Yes abandons it.
            await app.Type("Dismiss");
            Assert.Contains("[Confirm] Confirm: You have an inspection in progress.", app.Screen);
            await app.Type("No");
            Assert.Same(inspection, app.Visible<NewUnitInspectionViewModel>());
            await app.Type("Dismiss");
            await app.Type("Yes");

            await app.WaitFor(() => app.Visible<NewUnitInspectionViewModel>() == null);
            // The abandoned inspection is discarded, not kept as a draft, so the repository has no
            // inspections at all.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                Assert.Empty(await repo.UnitInspections.GetAll());
        }

        [Fact]
        public async Task ASubmitThatFailsOffersARetryAndKeepsTheInspectionUnsubmitted()
        {
            await using var app = await StartAsync();
            await SelectUnit(app, "TRK-0001A");
            await StartInspection(app, "Pre-Trip Inspection");
            // With the server stopped, connections are refused and the submit fails.
            await app.StopServerAsync();

            // Complete waits for the retry prompt instead of the success message.
            await Complete(app, "Would you like to retry?");
            // The retry also fails, so the app keeps the inspection for a later attempt.
            await app.Type("Retry Now");
            await app.WaitFor(() => app.Screen.Contains("your inspection data has been saved and we will retry submitting it again later"));
            await app.Type("ok");

            // Exactly one inspection is stored, and it is still marked unsubmitted.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                Assert.False((await repo.UnitInspections.GetAll()).Single().IsSubmitted);
        }

        /// <summary>
        /// Boots a fresh app and logs in with the default driver; the caller owns the host and
        /// disposes it with await using.
        /// </summary>
        private static async Task<AppHost> StartAsync()
        {
            var app = await AppHost.StartAsync();
            await app.LoginAsync();
            return app;
        }

        /// <summary>
        /// Waits for the unit list to load before picking a unit. It then waits until the list view
        /// model shows that unit id, has a non-null inspection list and has stopped loading, so
        /// later steps see the final list.
        /// </summary>
        private static async Task SelectUnit(AppHost app, string unitId)
        {
            await app.Type("SelectUnit");
            await app.WaitFor(() => app.Visible<InspectionsListUnitSelectionViewModel>()?.HasResults == true);
            await app.Type($"UnitSelected {unitId}");
            var list = app.Visible<InspectionsListViewModel>();
            await app.WaitFor(() => list.SelectedUnit?.UnitId == unitId && list.Inspections != null && !list.IsLoading);
        }

        /// <summary>
        /// ShowActions opens the action menu and the action text picks the inspection type; an item
        /// count above zero is the sign that the template has loaded.
        /// </summary>
        private static async Task<NewUnitInspectionViewModel> StartInspection(AppHost app, string action)
        {
            await app.Type("ShowActions");
            await app.Type(action);
            await app.WaitFor(() => app.Visible<NewUnitInspectionViewModel>()?.TotalInspectionItems > 0);
            return app.Visible<NewUnitInspectionViewModel>();
        }

        // Marks each category not yet complete "all OK", types the fields, completes the inspection and waits for the answer.
        private static async Task Complete(AppHost app, string expect, params string[] fields)
        {
            // Categories are addressed by 1-based position in the typed command. With three
            // categories where only the first is complete, this types "2.IsCompleted = true" and
            // "3.IsCompleted = true".
            var categories = app.Visible<NewUnitInspectionViewModel>().InspectionItemCategories;
            for (var i = 1; i <= categories.Count; i++)
                if (!categories[i - 1].IsCompleted)
                    await app.Type($"{i}.IsCompleted = true");
            foreach (var field in fields)
                await app.Type(field);
            // expect can be either the success text or the retry prompt, so this helper covers
            // both outcomes.
            await app.Type("CompleteInspection");
            await app.WaitFor(() => app.Screen.Contains(expect));
        }

        // An inspection of TRK-0002B with the one defect, submitted from another device, opened for review.
        private static async Task<ReviewUnitInspectionViewModel> OpenReview(AppHost app, string defect, bool isOutOfService)
        {
            // bool.ToString gives "True" or "False", so it is lower-cased to produce a valid JSON
            // literal, for example "IsOOS":true.
            await SubmitFromAnotherDevice(app, "I-REVIEW", "TRK-0002B", "2024-05-03T07:00:00",
                $"{{\"DVIRDefectId\":\"DEF-1\",\"DVIRDefectName\":\"{defect}\",\"IsOOS\":{isOutOfService.ToString().ToLower()},\"Notes\":\"Found on the walk-around\"}}");
            await SelectUnit(app, "TRK-0002B");
            // Opens the first inspection in the list, which is the only one here.
            await app.Type("InspectionSelected 1");
            await app.WaitFor(() => app.Visible<ReviewUnitInspectionViewModel>()?.HasDefects == true);
            return app.Visible<ReviewUnitInspectionViewModel>();
        }

        // Another driver's device submits an inspection with the company's token.
        private static async Task SubmitFromAnotherDevice(AppHost app, string id, string unitId, string timestamp, string defect = "")
        {
            // The server reads the company from the QUADETORUserToken header. Company id 1047 is
            // the same one that activation stores, as StartTests checks.
            using var client = new HttpClient();
            client.DefaultRequestHeaders.Add("QUADETORUserToken", "{\"CompanyId\":\"1047\",\"DmoUsername\":\"acme.dmo\",\"DmoPassword\":\"Zm2kIqJvPHUkiLGhXQ8k\"}");
            // The inspection is a pre-trip type (value 1) for a powered unit, submitted by E-5002.
            // The defect text is spliced into the array, so the default empty string gives an
            // empty defect list.
            var inspection = $"{{\"Id\":\"{id}\",\"UnitId\":\"{unitId}\",\"InspectionTimestamp\":\"{timestamp}\",\"InspectionType\":1,\"IsPoweredUnit\":true,"
                + $"\"SubmittedByEmployeeId\":\"E-5002\",\"Defects\":{{\"UnitInspectionDefects\":[{defect}]}}}}";
            // The inspection is wrapped in a UnitInspections array; EnsureSuccessStatusCode makes
            // the test fail at once if the server refuses the post.
            var body = new StringContent($"{{\"UnitInspections\":[{inspection}]}}", Encoding.UTF8, "application/json");
            (await client.PostAsync(app.ServerUrl + "LogCheckerService.svc/SubmitUnitInspections", body)).EnsureSuccessStatusCode();
        }

        // The one inspection the server holds.
        private static JsonNode ServerInspection(AppHost app) =>
            JsonNode.Parse(File.ReadAllText(Path.Combine(app.StoreFolder, "state.json")))["Inspections"].AsArray().Single()["Inspection"];
    }
}
