using System;
using System.IO;
using UnityEngine;

namespace SolmeVia.SDKAgent
{
	/// <summary>
	/// Device queries and installs through the engine's own cross-platform API, so they work
	/// without a platform kit.
	/// </summary>
	public static class SDKAgentTools
	{
		public static string GetDeviceID()
		{
			return SystemInfo.deviceUniqueIdentifier;
		}

		/// <summary>
		/// The trimmed text of the build's "SubChannel" resource, or "" when the build carries none.
		/// </summary>
		public static string GetSubChannelId()
		{
			TextAsset asset = Resources.Load<TextAsset>("SubChannel");
			return asset == null ? "" : asset.text.Trim();
		}

		public static void InstallApk(string path)
		{
			Application.OpenURL(new Uri(Path.GetFullPath(path)).AbsoluteUri);
		}

		public static float GetCurBatteryPercent()
		{
			return SystemInfo.batteryLevel * 100;
		}

		public static string GetCpuInfo()
		{
			return SystemInfo.processorType;
		}

		public static string GetAvailMemory()
		{
			return SystemInfo.systemMemorySize.ToString();
		}
	}
}
