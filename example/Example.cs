#:project ../src/UnityForAndroid.csproj
using UnityForAndroid;

// The game's part: one message to the SDK with its answer read back, then one sampled report.
string answer = SDK.Instance.U3dToSdk(1, new { Level = 3, Score = 120 });
Header header = Header.DecodeJson(answer);
System.Console.WriteLine("answer: Cmd=" + header.Cmd + ", Data=" + header.Data);
System.Console.WriteLine("sampled report: " + SDK.Instance.U3dToSdkByProbability(50, 2, "level_end"));
