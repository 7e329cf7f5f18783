/*
 * Checks that the server answers each message from a connected client with "Hello!" and that its
 * thread ends once the client disconnects, first with a normal close and then with a reset.
 */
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
		public void AnswersEachMessageOfThePhoneWithHelloUntilItHangsUp()
		{
			string portFile = Path.Combine(Path.GetTempPath(), "6daea2bb-0642-4d03-92fe-b9a48885466f.port");
			// The phone hangs up cleanly, then by a dropped link (reset).
			foreach (bool dropped in new[] { false, true })
			{
				// Deleting the previous round's port file makes the wait below read only the port
				// of this round's server.
				File.Delete(portFile);
				var server = new Thread(new BlueToothHelper().ServerConnectThread) { IsBackground = true };
				server.Start();
				int port = 0;
				// Polls up to 100 times at 100 ms, about ten seconds; if the file never parses,
				// port stays 0 and the connect fails.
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
					if (dropped)
					{
						// A zero-timeout linger makes disposal send a reset instead of a normal
						// close.
						phone.Client.LingerState = new LingerOption(true, 0);
					}
				}
				Assert.True(server.Join(5000), "the server still runs after the phone hung up");
			}
		}
	}
}
