/*
 * Runs the SDK against the console stub of Game, which answers with the JSON it receives, so each
 * answer read back is the header that was sent.
 */
using UnityForAndroid;
using Xunit;

public class SDKTests
{
	[Fact]
	public void U3dToSdkAnswerCarriesCmdAndData(){
		Header header = Header.DecodeJson(SDK.Instance.U3dToSdk(7, "pay"));
		Assert.Equal(7, header.Cmd);
		Assert.Equal("pay", header.Data);
	}

	[Fact]
	public void ByProbabilitySkipsNegativeAndAlwaysSendsAt99(){
		// Repeats the calls 500 times so that an outcome that varies from call to call would show
		// up.
		for (int i = 0; i < 500; i++) {
			Assert.Equal("-1", SDK.Instance.U3dToSdkByProbability(-1, 7, "pay"));
			Assert.Equal(Header.EncodeJson(7, "pay"), SDK.Instance.U3dToSdkByProbability(99, 7, "pay"));
		}
	}

	[Fact]
	public void HeaderJsonHasCmdAndDataAndReadsBack(){
		string json = new Header(7, "pay").EncodeJson();
		Assert.Equal("{\"Cmd\":7,\"Data\":\"pay\"}", json);
		Assert.Equal(json, Header.EncodeJson(7, "pay"));
		Header header = Header.DecodeJson(json);
		Assert.Equal(7, header.Cmd);
		Assert.Equal("pay", header.Data);
	}
}
