/*
 * Runs as a file-based program against the model project. It builds a snapshot and prints its
 * JSON, reads that JSON back to print the region, then prints a folder flag derived on read and an
 * exception message built with a user.
 */
#:project ../src/Model.csproj
#:property Nullable=disable
using Newtonsoft.Json;
using PriviTix.Model;
using System;
using System.Drawing;

var snapshot = new ToolbarSnapshot
{
    SnapshotName = "home page",
    Dimensions = new Dimensions { UpperLeft = new Point(10, 20), Width = 800, Height = 600, DocumentHeight = 2400 }
};
snapshot.ExtendedProperties.Add("zoom", "125");
string json = snapshot.ToJson();
Console.WriteLine(json);

var read = JsonConvert.DeserializeObject<ToolbarSnapshot>(json);
Console.WriteLine(read.Dimensions.ToString());
Console.WriteLine(read.Dimensions.GetRectangle());

var folder = JsonConvert.DeserializeObject<Folder>("{\"id\":1,\"folder_name\":\"Cases\",\"folder_ids\":[2,3]}");
// has_subfolder is not in the JSON. It comes from the non-empty folder_ids, so this prints True.
Console.WriteLine("has_subfolder: " + folder.has_subfolder);

var user = new User { client_name = "Acme", first_name = "Ada", last_name = "Lovelace" };
Console.WriteLine(new PriviTixException("Snapshot not saved", null, user).Message);
