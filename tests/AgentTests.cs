/*
 * Checks with xUnit what BaseSDKAgent and DebugSDKAgent answer, using a Handler that records every
 * success callback. The tests share process-wide state: the static battery level, the Resources
 * directory under the working directory and, briefly, Console.Out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolmeVia.SDKAgent.Agent;
using SolmeVia.SDKAgent.Enum;
using SolmeVia.SDKAgent.Interface;
using UnityEngine;
using Xunit;

public class AgentTests
{
	class Handler : ISDKAgentHandler
	{
		public string channel = "ch1";
		public string deviceId = "dev1";
		/// <summary>
		/// Each entry is "action,code,result", so a test can compare the exact callback sequence.
		/// </summary>
		public List<string> calls = new List<string>();

		public void onCallSucceed(int action, int code, string result)
		{
			calls.Add(action + "," + code + "," + result);
		}

		public string getDefaultChannel()
		{
			return channel;
		}

		public string getDefaultDeviceID()
		{
			return deviceId;
		}
	}

	static DebugSDKAgent DebugAgent(Handler handler)
	{
		DebugSDKAgent agent = new DebugSDKAgent();
		agent.init(handler);
		return agent;
	}

	[Fact]
	public void ChannelIdComesFromTheHandlerGivenLast()
	{
		DebugSDKAgent agent = DebugAgent(new Handler());
		Assert.Equal("ch1", agent.getChannelId());
		agent.setSDKHandler(new Handler { channel = "ch2" });
		Assert.Equal("ch2", agent.getChannelId());
		// With no handler, the channel falls back to "999999".
		Assert.Equal("999999", new BaseSDKAgent().getChannelId());
	}

	[Fact]
	public void DeviceIdComesFromTheHandlerOrTheDevice()
	{
		Assert.Equal("dev1", DebugAgent(new Handler()).getDeviceID());
		Assert.Equal(SystemInfo.deviceUniqueIdentifier, new BaseSDKAgent().getDeviceID());
	}

	[Theory]
	[InlineData(null)]
	[InlineData("")]
	public void DeviceIdFallsBackToTheDevice(string hostId)
	{
		// Null and "" both count as no id.
		Assert.Equal(SystemInfo.deviceUniqueIdentifier, DebugAgent(new Handler { deviceId = hostId }).getDeviceID());
	}

	[Fact]
	public void SubChannelIsTheTrimmedResourceOrEmpty()
	{
		Directory.CreateDirectory("Resources");
		// Resources.Load reads Resources/SubChannel.txt, so " sub7\n" trims to "sub7"; once the
		// file is deleted, the answer is "".
		File.WriteAllText("Resources/SubChannel.txt", " sub7\n");
		Assert.Equal("sub7", new BaseSDKAgent().getSubChannelId());
		File.Delete("Resources/SubChannel.txt");
		Assert.Equal("", new BaseSDKAgent().getSubChannelId());
	}

	[Fact]
	public void ShareReportsSuccessOnlyToAHandler()
	{
		Handler handler = new Handler();
		DebugAgent(handler).share("{}");
		// One success: action 1, code 1, empty result.
		Assert.Equal(new[] { "1,1," }, handler.calls);
		// Without init there is no handler; this call only needs to not throw.
		new DebugSDKAgent().share("{}");
	}

	[Fact]
	public void DeviceQueriesAndInstallGoToTheEngine()
	{
		BaseSDKAgent agent = new BaseSDKAgent();
		// 0.5 × 100 gives 50; the level is not reset afterwards.
		SystemInfo.batteryLevel = 0.5f;
		Assert.Equal(50f, agent.getCurBatteryPercent());
		Assert.Equal(SystemInfo.processorType, agent.getCpuInfo());
		Assert.Equal(SystemInfo.systemMemorySize.ToString(), agent.getAvailMemory());
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		agent.installApk("game.apk");
		Console.SetOut(console);
		Assert.Contains(new Uri(Path.GetFullPath("game.apk")).AbsoluteUri, output.ToString());
	}

	[Fact]
	public void OtherCallsAnswerTheBaseDefaults()
	{
		Handler handler = new Handler();
		DebugSDKAgent agent = DebugAgent(handler);
		agent.login("{}");
		agent.payForProduct("{}");
		Assert.True(agent.isLogined());
		Assert.False(agent.SDKExit());
		Assert.Equal("", agent.getUserID() + agent.getOrderId() + agent.getCustomParam());
		Assert.Equal("0", agent.getNetWorkInfo());
		// login and payForProduct leave no callbacks.
		Assert.Empty(handler.calls);
		Assert.Equal("debug", SDKType.DEBUG);
		Assert.Equal(2, SDKAPIType.PAY);
	}
}
