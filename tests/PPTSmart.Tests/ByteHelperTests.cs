/*
 * Checks how ByteHelper joins and copies byte arrays and decodes a char and an int from bytes.
 */
using System;
using PPTSmart;
using Xunit;

namespace PPTSmart.Tests
{
	public class ByteHelperTests
	{
		[Fact]
		public void BuildsAMessage()
		{
			Assert.Equal(new byte[] { 1, 2, 3 }, ByteHelper.Link(new byte[] { 1, 2 }, new byte[] { 3 }));

			byte[] target = new byte[4];
			// PutIn copies from index 0, returns the same array, and throws if the target is too
			// short.
			Assert.Same(target, ByteHelper.PutIn(target, new byte[] { 7, 8 }));
			Assert.Equal(new byte[] { 7, 8, 0, 0 }, target);

			Assert.ThrowsAny<ArgumentException>(() => ByteHelper.PutIn(new byte[1], new byte[] { 7, 8 }));
		}

		[Fact]
		public void DecodesAMessage()
		{
			// Bytes 0x41, 0x00 decode to 'A' (0x0041), so the first byte is the low byte.
			Assert.Equal('A', ByteHelper.ByteToChar(new byte[] { 0x41, 0x00 }));
			Assert.Equal(Global.MSG_PAGE_NEXT, ByteHelper.ByteArrayToInt(BitConverter.GetBytes(Global.MSG_PAGE_NEXT)));
		}
	}
}
