using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LectureMaster;
using Xunit;

namespace PPTSmart.Tests
{
	public class BlueToothHelperTests
	{
		[Fact]
		public void AnswersEachMessageOfThePhoneWithHello()
		{
			string portFile = Path.Combine(Path.GetTempPath(), "6daea2bb-0642-4d03-92fe-b9a48885466f.port");
			File.Delete(portFile);
			new Thread(new BlueToothHelper().ServerConnectThread) { IsBackground = true }.Start();
			int port = 0;
			for (int i = 0; i < 100 && !(File.Exists(portFile) && int.TryParse(File.ReadAllText(portFile), out port)); i++)
			{
				Thread.Sleep(100);
			}

			using (var phone = new TcpClient("127.0.0.1", port))
			{
				NetworkStream stream = phone.GetStream();
				stream.ReadTimeout = 5000;
				foreach (string message in new[] { "next", "previous" })
				{
					byte[] data = Encoding.ASCII.GetBytes(message);
					stream.Write(data, 0, data.Length);
					byte[] reply = new byte[1024];
					Assert.Equal("Hello!", Encoding.ASCII.GetString(reply, 0, stream.Read(reply, 0, reply.Length)));
				}
			}
		}
	}
}
