/*
 * Runs a kit agent from the command line in the game's place. The first argument picks a
 * DebugSDKAgent or a BaseSDKAgent, and init receives a Handler with the channel and device id
 * before any query runs. An optional fifth argument sets the battery level, each query's answer is
 * printed, and share and installApk run last.
 */
using System;
using System.Globalization;
using SolmeVia.SDKAgent.Agent;
using SolmeVia.SDKAgent.Enum;
using SolmeVia.SDKAgent.Interface;
using UnityEngine;

// Plays the game's part: dotnet run --project example -- <kit> <channel> <deviceId> <apkPath> [batteryLevel]
class Handler : ISDKAgentHandler
{
	string _channel;
	string _deviceId;

	public Handler(string channel, string deviceId)
	{
		_channel = channel;
		_deviceId = deviceId;
	}

	public void onCallSucceed(int action, int code, string result)
	{
		Console.WriteLine("onCallSucceed: " + action + ", " + code + ", \"" + result + "\"");
	}

	public string getDefaultChannel()
	{
		return _channel;
	}

	public string getDefaultDeviceID()
	{
		return _deviceId;
	}
}

static class Program
{
	static void Main(string[] args)
	{
		// A plain, case-sensitive string comparison; the tests pin SDKType.DEBUG to "debug".
		BaseSDKAgent agent = args[0] == SDKType.DEBUG ? new DebugSDKAgent() : new BaseSDKAgent();
		agent.init(new Handler(args[1], args[2]));
		if(args.Length > 4)
		{
			// Invariant culture makes "0.5" parse the same under any locale; without this argument
			// the level stays at -1.
			SystemInfo.batteryLevel = float.Parse(args[4], CultureInfo.InvariantCulture);
		}
		Console.WriteLine("getChannelId: " + agent.getChannelId());
		Console.WriteLine("getDeviceID: " + agent.getDeviceID());
		Console.WriteLine("getSubChannelId: " + agent.getSubChannelId());
		Console.WriteLine("getCurBatteryPercent: " + agent.getCurBatteryPercent());
		Console.WriteLine("getCpuInfo: " + agent.getCpuInfo());
		Console.WriteLine("getAvailMemory: " + agent.getAvailMemory());
		Console.WriteLine("isLogined: " + agent.isLogined());
		Console.WriteLine("SDKExit: " + agent.SDKExit());
		agent.share("{}");
		agent.installApk(args[3]);
	}
}
