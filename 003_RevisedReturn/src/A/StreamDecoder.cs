/*
 * Turns an encoded stream into plain bytes. After three skipped header bytes, a flags byte stored
 * inverted decides whether the rest is DES-decrypted, then Deflate-inflated, or returned as read.
 * Both stages write into shared static memory streams, so Decode holds syncRoot for the whole
 * call. If Decode throws, TryDecode calls DecodeCore again without the lock.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
namespace A
{
	internal class StreamDecoder
	{
		private static object syncRoot;
		private static int decryptBufferCapacity = Int32.MaxValue;
		private static int inflateBufferCapacity = Int32.MinValue;
		private static MemoryStream decryptBuffer = null;
		private static MemoryStream inflateBuffer = null;
		private static byte reserved;
		static StreamDecoder()
		{
			decryptBuffer = new MemoryStream(0);
			inflateBuffer = new MemoryStream(0);
			syncRoot=new object();
		}
		public StreamDecoder()
		{
		}
		/// <summary>
		/// Returns the simple name before the first comma of the full name, so "Lib,
		/// Culture=neutral" gives "Lib".
		/// </summary>
		private static string GetAssemblyName(Assembly assembly)
		{
			string name = assembly.FullName;
			Int32 index = name.IndexOf(',');
			 if (index >= 0) name = name.Substring(0, index);
			 return name;
		}
		/// <summary>
		/// Parses the 16 hex digits after "PublicKeyToken=" into 8 bytes in written order:
		/// 0123456789abcdef gives 01 23 45 67 89 AB CD EF on a little-endian machine, because
		/// Array.Reverse undoes BitConverter's byte order. Returns null when the name has no token,
		/// the token is null, or parsing fails.
		/// </summary>
		private static byte[] GetPublicKeyToken(Assembly assembly)
		{
			try
			{
				string fullName = assembly.FullName;
				Int32 index = fullName.IndexOf("PublicKeyToken=");
				 if (index < 0) index = fullName.IndexOf("publickeytoken=");
				 if (index < 0)
				 {
				 	return null;
				 }
				 index += 15;
				 if (fullName[index] == 'n' || fullName[index] == 'N')
				 {
				 	return null;
				 }
				 String tokenText = fullName.Substring(index, 16);
				 Int64 token = Int64.Parse(tokenText, System.Globalization.NumberStyles.HexNumber);
				 Byte[] tokenBytes = System.BitConverter.GetBytes(token);
				 Array.Reverse(tokenBytes);
				 return tokenBytes;
			}
			catch
			{
			}
			return null;
		}
		/// <summary>
		/// DecodeCore reads from the caller's stream and advances it, so the header must start at
		/// the stream's current position.
		/// </summary>
		internal static byte[] Decode(Stream input)
		{
			lock (syncRoot)
			{
				return DecodeCore(97L,input);
			}
		}
		internal static byte[] TryDecode(long key, Stream input)
		{
			try
			{
				return Decode(input);
			}
			catch
			{
			}
			return DecodeCore(97L, input);
		}
       	internal static byte[] DecodeCore(long key, object data)
		{
			Stream input = (data as Stream);
			Stream source = input;
			MemoryStream output = null;
			int index;
			for (index = 1; index < 4; index++)
			{
				int header = input.ReadByte();
			}
			// The flags byte is stored inverted. A stored 0xF5 becomes 0x0A in its low byte, which
			// sets bits 2 and 8, so both stages run. At end of stream ReadByte returns -1, which
			// inverts to 0, so neither stage runs.
			ushort flags = (ushort)input.ReadByte();
			flags = (ushort)~flags;
			if ((flags & 2) != 0)
			{
				// The stream supplies an 8-byte IV and then an 8-byte key, both read before the
				// ciphertext.
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] iv = new byte[8];
				int ivRead = input.Read(iv, 0, 8);
				des.IV = iv;
				byte[] desKey = new byte[8];
				int keyRead = input.Read(desKey, 0, 8);
				bool isEmptyKey = true;
				foreach (byte keyByte in desKey)
				{
					if (keyByte != 0)
					{
						isEmptyKey = false;
						break;
					}
				}
				if (isEmptyKey) desKey = GetPublicKeyToken(Assembly.GetExecutingAssembly());
				des.Key = desKey;
				if (decryptBuffer == null)
				if (decryptBufferCapacity == Int32.MaxValue) decryptBuffer.Capacity = (int)input.Length;
				else decryptBuffer.Capacity = decryptBufferCapacity;
				decryptBuffer.Position = 0L;
				ICryptoTransform transform = des.CreateDecryptor();
				int inputBlockSize = transform.InputBlockSize;
				int outputBlockSize = transform.OutputBlockSize;
				byte[] outputBlock = new byte[transform.OutputBlockSize];
				byte[] inputBlock = new byte[transform.InputBlockSize];
				int position = (int)input.Position;
				// Whole blocks are transformed while more than one block remains, which leaves the
				// last block for TransformFinalBlock to strip padding. With 24 bytes left, two
				// passes run and the final 8 bytes go to TransformFinalBlock.
				while (position + inputBlockSize < input.Length)
				{
					int blockRead = input.Read(inputBlock, 0, inputBlockSize);
					int written = transform.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
					decryptBuffer.Write(outputBlock, 0, written);
					position += inputBlockSize;
				}
				int lastRead = input.Read(inputBlock, 0, (int)(input.Length - position));
				byte[] finalBlock = transform.TransformFinalBlock(inputBlock, 0, (int)(input.Length - position));
				decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
				// The decrypted bytes become the input of the Deflate stage, and they are the
				// result if that stage is off.
				source = decryptBuffer;
				source.Position = 0L;
				output = decryptBuffer;
			}
			if ((flags & 8) != 0)
			{
				if (inflateBuffer == null)
				if (inflateBufferCapacity == Int32.MinValue) inflateBuffer.Capacity = (int)source.Length*2;
				else inflateBuffer.Capacity = inflateBufferCapacity;
				inflateBuffer.Position = 0L;
				// DeflateStream expects raw deflate data with no zlib or gzip header.
				DeflateStream deflate = new DeflateStream(source, CompressionMode.Decompress);
				int bufferSize = 1000;
				byte[] buffer = new byte[bufferSize];
				int count;
				do
				{
					count = deflate.Read(buffer, 0, bufferSize);
					if (count > 0) inflateBuffer.Write(buffer, 0, count);
				}
				while (count >= bufferSize);
				output = inflateBuffer;
			}
			if (output != null) return output.ToArray();
			// With neither stage set, the bytes after the header and flags byte are returned
			// unchanged.
			byte[] remaining = new byte[input.Length - input.Position];
			int remainingRead = input.Read(remaining, 0, remaining.Length);
			return remaining;
		}
	}
}
