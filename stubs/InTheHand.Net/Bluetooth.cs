// Stand-in for the Bluetooth radio, a device this machine lacks (the InTheHand.Net.Bluetooth package
// needs Windows' Bluetooth stack). Each service is a TCP listener on 127.0.0.1 with a port the system
// picks; Start() writes that port to <temp>/<service Guid>.port, in place of the service record a
// phone looks up by UUID.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace InTheHand.Net.Bluetooth
{
}

namespace InTheHand.Net.Sockets
{
	public class BluetoothListener
	{
		private readonly Guid service;
		private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

		public BluetoothListener(Guid service)
		{
			this.service = service;
		}

		public void Start()
		{
			listener.Start();
			File.WriteAllText(Path.Combine(Path.GetTempPath(), service + ".port"), ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
		}

		public void Stop()
		{
			listener.Stop();
		}

		public BluetoothClient AcceptBluetoothClient()
		{
			return new BluetoothClient(listener.AcceptTcpClient());
		}
	}

	public class BluetoothClient
	{
		private readonly TcpClient client;

		internal BluetoothClient(TcpClient client)
		{
			this.client = client;
		}

		public Stream GetStream()
		{
			return client.GetStream();
		}

		public void Close()
		{
			client.Close();
		}
	}
}
