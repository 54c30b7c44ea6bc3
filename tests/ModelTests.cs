/*
 * Checks with xUnit how the model types turn into JSON and back: the toolbar and pipeline
 * snapshots' ToJson output, snake_case server records read by Newtonsoft.Json, and a nested import
 * round trip. It also pins the text and rectangle the region type derives and the message the
 * exception builds from a user. Each test builds its own input, so no state is shared and the
 * tests can run in any order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PriviTix.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace PriviTix.Model.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Fills the fields the JSON and read-back tests check, including the two local paths
        /// ToJson is expected to leave out, and adds one extended property so the dictionary is not
        /// empty.
        /// </summary>
        private static ToolbarSnapshot NewToolbarSnapshot()
        {
            var snapshot = new ToolbarSnapshot
            {
                SnapshotId = 7,
                SnapshotGuid = "g-7",
                IsFullPage = true,
                PageLength = 3,
                MultiScreenType = MultiScreenType.SpecificScreens,
                AppBusyMode = BusyModeHandlingType.IEAppBusy_If,
                Dimensions = new Dimensions { UpperLeft = new Point(10, 20), Width = 800, Height = 600, DocumentHeight = 2400 },
                SnapshotAssetsDirectory = "/tmp/assets",
                ZipFileSpec = "/tmp/assets.zip"
            };
            snapshot.ExtendedProperties.Add("zoom", "125");
            return snapshot;
        }

        [Fact]
        public void ToolbarSnapshotToJsonWritesItsFieldsAndLeavesLocalPathsOut()
        {
            // Parsing into a JObject lets each property be checked by name, whatever the order or
            // formatting of the output.
            var json = JObject.Parse(NewToolbarSnapshot().ToJson());

            Assert.Equal(7, (int)json["SnapshotId"]);
            Assert.Equal("g-7", (string)json["SnapshotGuid"]);
            Assert.True((bool)json["IsFullPage"]);
            Assert.Equal(3, (int)json["PageLength"]);
            // Enums are written as numbers, not names: SpecificScreens comes out as 3 and
            // IEAppBusy_If as 1, so renumbering either enum changes the JSON.
            Assert.Equal(3, (int)json["MultiScreenType"]);
            Assert.Equal(1, (int)json["AppBusyMode"]);
            Assert.Equal(800, (int)json["Dimensions"]["Width"]);
            Assert.Equal(2400, (int)json["Dimensions"]["DocumentHeight"]);
            Assert.Equal("125", (string)json["ExtendedProperties"]["zoom"]);
            // The JObject indexer gives null only for a missing key, because an explicit JSON null
            // would come back as a JValue. These asserts therefore prove the paths are left out
            // entirely.
            Assert.Null(json["SnapshotAssetsDirectory"]);
            Assert.Null(json["ZipFileSpec"]);

            // A fresh snapshot still writes ExtendedProperties as an empty object, so the
            // dictionary starts out present rather than omitted.
            var empty = JObject.Parse(new ToolbarSnapshot().ToJson());
            Assert.Equal("{}", empty["ExtendedProperties"].ToString(Formatting.None));
        }

        [Fact]
        public void PipelineSnapshotToJsonHoldsItsOwnAndTheBaseFields()
        {
            // Width, Height and UserToken sit at the top level here, unlike the toolbar snapshot,
            // which nests its size under Dimensions.
            var json = JObject.Parse(new PipelineSnapshot { SnapshotName = "home", Width = 1280, Height = 720, UserToken = "t-1" }.ToJson());

            Assert.Equal("home", (string)json["SnapshotName"]);
            Assert.Equal(1280, (int)json["Width"]);
            Assert.Equal(720, (int)json["Height"]);
            Assert.Equal("t-1", (string)json["UserToken"]);
        }

        [Fact]
        public void ToolbarSnapshotReadBackKeepsRegionAndExtendedProperties()
        {
            // Point and the enum must read back from exactly what ToJson wrote, so ToJson's output
            // format and the default deserializer have to stay in step.
            var read = JsonConvert.DeserializeObject<ToolbarSnapshot>(NewToolbarSnapshot().ToJson());

            Assert.Equal(new Point(10, 20), read.Dimensions.UpperLeft);
            Assert.Equal(MultiScreenType.SpecificScreens, read.MultiScreenType);
            Assert.Equal(new Dictionary<string, string> { { "zoom", "125" } }, read.ExtendedProperties);
        }

        [Fact]
        public void ServerRecordsReadFromSnakeCaseJson()
        {
            // 9000000000 is above int.MaxValue, so this passes only while id is a 64-bit type.
            var response = JsonConvert.DeserializeObject<SnapshotResponse>(
                "{\"id\":9000000000,\"created_date\":\"2026-01-02T03:04:05Z\"}");
            Assert.Equal(9000000000L, response.id);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), response.created_date.ToUniversalTime());
            // A date missing from the JSON keeps the DateTime default, MinValue, because a
            // non-nullable DateTime cannot be null.
            Assert.Equal(DateTime.MinValue, response.snapshot_time_utc);

            // Nested JSON objects read into collections keyed by name. Settings is checked two
            // levels deep, with capture_tool["delay"] giving "2".
            var user = JsonConvert.DeserializeObject<User>(
                "{\"first_name\":\"Ada\",\"claims\":{\"admin\":1},\"settings\":{\"capture_tool\":{\"delay\":\"2\"}}}");
            Assert.Equal("Ada", user.first_name);
            Assert.Equal(1, user.claims["admin"]);
            Assert.Equal("2", user.settings.capture_tool["delay"]);

            var machine = JsonConvert.DeserializeObject<VirtualMachine>("{\"id\":3,\"host_name\":\"vm-3\"}");
            Assert.Equal("vm-3", machine.host_name);
            // Unlike SnapshotResponse, these dates come back null when absent.
            Assert.Null(machine.created_date);
            Assert.Null(machine.updated_date);
        }

        [Fact]
        public void FolderHasSubfolderFollowsChildIdsAndIsNotWritten()
        {
            // has_subfolder is computed from folder_ids: it is true for [2,3] and false for an
            // empty list. Serializing the folder leaves it out.
            var folder = JsonConvert.DeserializeObject<Folder>("{\"id\":1,\"is_root\":true,\"folder_ids\":[2,3]}");
            Assert.True(folder.has_subfolder);
            Assert.False(new Folder { folder_ids = new List<long>() }.has_subfolder);
            Assert.Null(JObject.Parse(JsonConvert.SerializeObject(folder))["has_subfolder"]);
        }

        [Fact]
        public void RelativityImportRoundTripsUserAndRows()
        {
            var request = new RelativityImport
            {
                user = new User { login_name = "ada" },
                relativity_workspace_id = 1017,
                snapshots = new List<FolderContents>
                {
                    new FolderContents { folder_id = 1, folder_level = 0, snapshot_guid = "s-1" },
                    new FolderContents { folder_id = 2, parent_folder_id = 1, folder_level = 1, folder_path = "1/2", snapshot_guid = "s-2" }
                }
            };

            // Serializing and reading back in one step checks that the nested User and the
            // FolderContents rows survive in order, so the second row is still index 1.
            var read = JsonConvert.DeserializeObject<RelativityImport>(JsonConvert.SerializeObject(request));

            Assert.Equal("ada", read.user.login_name);
            Assert.Equal(1017, read.relativity_workspace_id);
            Assert.Equal(2, read.snapshots.Count);
            Assert.Equal(1, read.snapshots[1].parent_folder_id);
            Assert.Equal("1/2", read.snapshots[1].folder_path);
            Assert.Equal("s-2", read.snapshots[1].snapshot_guid);
        }

        [Fact]
        public void DimensionsDescribeAndSpanTheRegion()
        {
            var region = new Dimensions { UpperLeft = new Point(10, 20), Width = 800, Height = 600, DocumentHeight = 2400 };

            // ToString lists the four values in fixed order, with the point in its own {X=,Y=}
            // form. DocumentHeight appears here but plays no part in the rectangle.
            Assert.Equal("UpperLeft: {X=10,Y=20}; Width: 800; Height: 600; DocumentHeight: 2400", region.ToString());
            var rectangle = region.GetRectangle();
            // GetRectangle spans UpperLeft by Width and Height, so Right is 10 + 800 = 810 and
            // Bottom is 20 + 600 = 620.
            Assert.Equal(new Rectangle(10, 20, 800, 600), rectangle);
            Assert.Equal(810, rectangle.Right);
            Assert.Equal(620, rectangle.Bottom);
        }

        [Fact]
        public void ExceptionWithUserNamesAccountAndUser()
        {
            var inner = new InvalidOperationException("upload failed");
            var user = new User { client_name = "Acme", first_name = "Ada", last_name = "Lovelace" };

            var error = new PriviTixException("Snapshot not saved", inner, user);

            // The message adds a blank line, then Account from client_name and User from first and
            // last name, joined with CRLF.
            Assert.Equal("Snapshot not saved\r\n\r\nAccount: Acme\r\nUser: Ada Lovelace", error.Message);
            Assert.Same(inner, error.InnerException);
        }
    }
}
