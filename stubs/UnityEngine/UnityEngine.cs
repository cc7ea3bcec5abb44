// Stand-in for the Unity engine, which is not rebuilt here: only the members that SDKAgentTools
// calls, under the engine's names, answering from this machine so the library runs outside a game.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier
		{
			get { return Environment.MachineName; }
		}

		public static string processorType
		{
			get { return RuntimeInformation.ProcessArchitecture + " x" + Environment.ProcessorCount; }
		}

		/// <summary>
		/// MB, from the operating system's MemTotal.
		/// </summary>
		public static int systemMemorySize
		{
			get
			{
				string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
				return (int)(long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) / 1024);
			}
		}

		/// <summary>
		/// -1 as the engine reports with no battery; set it as a device simulator would.
		/// </summary>
		public static float batteryLevel { get; set; } = -1f;
	}

	public static class Application
	{
		/// <summary>
		/// No device opens the URL here, so it is written to standard output.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public class TextAsset
	{
		public string text { get; private set; }

		public TextAsset(string text)
		{
			this.text = text;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// Reads Resources/&lt;path&gt;.txt under the working directory; null where there is none.
		/// </summary>
		public static T Load<T>(string path) where T : class
		{
			string file = Path.Combine("Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) as T : null;
		}
	}
}
