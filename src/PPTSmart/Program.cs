/*
 * Runs BlueToothHelper's server loop on the main thread as the program's only work.
 */
using LectureMaster;

namespace PPTSmart
{
	class Program
	{
		static void Main()
		{
			new BlueToothHelper().ServerConnectThread();
		}
	}
}
