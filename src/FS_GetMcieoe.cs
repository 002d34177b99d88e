using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace SpeechTimer
{
	/// <summary>
	/// Gives a string that identifies this machine: the physical addresses of its network
	/// adapters, sorted and joined, so the order the system lists them in does not matter.
	/// </summary>
	public class FS_GetMcieoe
	{
		public string getMcieoe()
		{
			List<string> addresses = new List<string>();
			foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
			{
				string address = adapter.GetPhysicalAddress().ToString();
				if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback && address.Trim('0') != "")
				{
					addresses.Add(address);
				}
			}
			addresses.Sort(StringComparer.Ordinal);
			return string.Join("-", addresses.ToArray());
		}
	}
}
