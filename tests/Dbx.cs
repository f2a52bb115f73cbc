/*
 * Builds small .dbx files for the tests. Write splits each message's ASCII text into a chain of
 * linked 512-byte data blocks placed after a zeroed 0x2600-byte head. Block appends one such block
 * to a growing byte list. TempFolder gives each test its own empty folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalleLix.Tests
{
	/// <summary>Writes .dbx files for the tests: messages as chains of 512-byte blocks from 0x2600 on.</summary>
	public static class Dbx
	{
		public static string Message(int number)
		{
			return "From: a@example.org\r\nTo: b@example.org\r\nSubject: Hello " + number + "\r\n\r\nBody " + number + "\r\n";
		}

		public static void Write(string path, params string[] messages)
		{
			// The head stays all zero, so Write with no messages gives a bare 0x2600-byte file.
			List<byte> file = new List<byte>(new byte[0x2600]);
			foreach(string message in messages)
			{
				byte[] data = Encoding.ASCII.GetBytes(message);
				for(int at = 0; at < data.Length; at += 512)
				{
					uint self = (uint)file.Count;
					// A block is 16 header bytes plus 512 data bytes, so the next block of a chain
					// starts 528 bytes on. A 700-byte message at 0x2600 links 0x2600 to 0x2810,
					// and 0x2810 has next 0.
					Block(file, self, data, at, at + 512 < data.Length ? self + 528 : 0);
				}
			}
			// Creates any parent folders first, such as the old subfolder some tests use.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, file.ToArray());
		}

		/// <summary>One block: self offset, block size 512, data length, next offset, then the data.</summary>
		public static void Block(List<byte> file, uint self, byte[] data, int at, uint next)
		{
			int length = Math.Min(512, data.Length - at);
			// Header fields are written in the machine's byte order, and the data is padded with
			// zeros to the full 512.
			file.AddRange(BitConverter.GetBytes(self));
			file.AddRange(BitConverter.GetBytes(512u));
			file.AddRange(BitConverter.GetBytes((uint)length));
			file.AddRange(BitConverter.GetBytes(next));
			byte[] block = new byte[512];
			Array.Copy(data, at, block, 0, length);
			file.AddRange(block);
		}

		public static string TempFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "jallelix-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}
	}
}
