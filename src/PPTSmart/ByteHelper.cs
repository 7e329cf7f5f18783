using System;

namespace PPTSmart
{
	class ByteHelper
	{
		/// <summary>
		/// 将byte值放入target，并返回target，此处target一般是byte[content.length+head.length]
		/// </summary>
		/// <param name="Target">要放入的目标byte数组</param>
		/// <param name="Value">要被放入的值</param>
		/// <returns>放入源值后的target</returns>
		public static byte[] PutIn(byte[] Target, byte[] Value)
		{
			// Copies Value to the start of Target; Target must be at least Value.Length long, or
			// CopyTo throws.
			Value.CopyTo(Target, 0);
			return Target;
		}

		/// <summary>
		/// 讲byte[]a和byte[]b连接起来
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns>连接后的字节数组</returns>
		public static byte[] Link(byte[] a, byte[] b)
		{
			// Result is a followed by b, e.g. {1,2} and {3} give {1,2,3}.
			byte[] res = new byte[a.Length + b.Length];
			a.CopyTo(res, 0);
			b.CopyTo(res, a.Length);
			return res;
		}

		/// <summary>
		/// 将byte[]转换为char
		/// </summary>
		/// <param name="b"></param>
		/// <returns></returns>
		public static char ByteToChar(byte[] b)
		{
			// Little-endian: b[0] is the low byte, so {0x41,0x00} gives 'A'; needs at least 2
			// bytes.
			return (char)(((b[1] & 0xFF) << 8) | (b[0] & 0xFF));
		}

		/// <summary>
		/// 将byte[]装换为int
		/// </summary>
		/// <param name="intByte"></param>
		/// <returns></returns>
		public static int ByteArrayToInt(byte[] intByte)//byte数组转为int
		{
			int value = 0;
			for (int i = 0; i < intByte.Length; i++)
			{
				// Little-endian: byte i is shifted by 8*i, so {0x01,0x02} gives 0x0201 = 513.
				value += intByte[i] << (8 * i);
			}
			return value;
		}

	}
}
