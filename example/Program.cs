// The host's part, as a Unity game script would play it: Unity itself is not rebuilt.
using System;
using System.IO;
using System.Linq;
using UnityPluginForWindowsPhone;

// Saves the values given after FILE with FileIO.SerializeObject, then reads the file back as text.
// It turns that text into a string array and prints it as plain JSON, then calls each BridgeWP
// hook once.
if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- FILE VALUE...");
    return 1;
}
// With only FILE given, values is an empty array, which is still saved and printed.
string[] values = args.Skip(1).ToArray();
File.WriteAllBytes(args[0], FileIO.SerializeObject(values));
// Reading the file as text works because the saved bytes are the base64 text that
// DeserializeObject reads, as the tests check.
string[] loaded = FileIO.DeserializeObject<string[]>(File.ReadAllText(args[0]));
Console.WriteLine(FileIO.JsonConvertSerializeObject(loaded));

BridgeWP.startPage();
BridgeWP.loginFacebook();
BridgeWP.shareFacebook("Score", "caption", "description", "http://localhost/", "http://localhost/picture.png");
BridgeWP.photoChooser();
BridgeWP.friendsFacebook();
BridgeWP.loginFacebookFriends();
BridgeWP.friendsFacebookRanking();
BridgeWP.loginFacebookGetFriends();
BridgeWP.webBrowserTask("http://localhost/");
BridgeWP.mediaPlayerLauncher("http://localhost/video.mp4");
return 0;
