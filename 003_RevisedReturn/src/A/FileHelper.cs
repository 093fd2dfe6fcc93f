/*
 * Wraps System.IO file, directory and path calls so that most errors are logged with
 * Class_Util.CreateLog instead of thrown. The caller gets a fallback value instead: false from the
 * bool methods and an empty string from the string methods. Each catch passes CreateLog two values
 * from the same lookup call; the first is shared by all methods and the second varies per method.
 * CopyFile has no try block, so its errors reach the caller. The methods keep no state and can be
 * called in any order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DALC;

using RevisedReturn;
using RevisedReturn.ReturnForms;

using FormResizer;
namespace A
{
	static class FileHelper
	{
		/// <summary>
		/// Reads the whole file into one string. The false argument turns off encoding detection
		/// from a byte-order mark, so the text is decoded as UTF-8. On failure the error is logged
		/// and the empty string is returned, which a caller cannot tell apart from an empty file.
		/// </summary>
		public static string ReadTextFile(string path)
		{
			string result = "";
			try 
			{
				StreamReader reader = new StreamReader(path, false);
				result = reader.ReadToEnd();
				reader.Close();
				reader = null;
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFF4));
			}
			return result;
		}
		/// <summary>
		/// With append set to false, StreamWriter creates the file or replaces its contents and
		/// writes in its default UTF-8 encoding. Returns true unless an exception was caught and
		/// logged.
		/// </summary>
		public static bool WriteTextFile(string text, string path)
		{
			bool result = true;
			try 
			{
				StreamWriter writer = new StreamWriter(path, false);
				writer.Write(text);
				writer.Close();
				writer.Dispose();
				writer = null;
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x1000B));
			}
			return result;
		}
		/// <summary>
		/// Reads the file into an array sized from the stream length. Read may return fewer bytes
		/// than asked for, so the loop adds each count to offset until Read returns 0. For example,
		/// reads of 4,096, 4,096 and 1,808 bytes fill a 10,000-byte file, and the next request, for
		/// 0 bytes, returns 0.
		/// </summary>
		public static byte[] ReadBinaryFile(string path)
		{
			byte[] result=null;
			try 
			{
				using (var stream=new FileStream(path,FileMode.Open,FileAccess.Read))
				{
					int length=(int)stream.Length;
					result=new byte[length];
					int bytesRead,offset=0;
					while ((bytesRead=stream.Read(result,offset,length-offset))>0)
						offset+=bytesRead;
					stream.Close();
				}
				// The success path returns here. If the file cannot be opened, result is still
				// null when the later return is reached after logging.
				return result;
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10024));
			}
			return result;
		}
		/// <summary>
		/// BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so the file holds
		/// exactly the array. Returns true unless an exception was caught and logged.
		/// </summary>
		public static bool WriteBinaryFile(byte[] data, string path)
		{
			bool result = true;
			try
			{
				// FileMode.Create creates the file if needed and truncates an existing one, so
				// writing starts at offset 0 on an empty file.
				BinaryWriter writer = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.Write));
				writer.Write(data);
				// Closing the writer also closes the FileStream it wraps.
				writer.Close();
			}
			catch (Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x1003B));
			}
			return result;
		}
		public static bool CopyFile(string sourcePath, string destinationPath, bool overwrite)
		{
			bool result = true;
			// File.Copy throws when the destination exists and overwrite is false. The
			// exception is not caught here, so it reaches the caller.
			File.Copy(sourcePath, destinationPath, overwrite);
			// result is never changed, so the method returns true whenever it returns normally.
			return result;
		}
		public static bool CopyFileWithOverwrite(string sourcePath, string destinationPath, bool overwrite)
		{
			bool result = true;
			try 
			{
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10054));
			}
			return result;
		}
		/// <summary>
		/// Directory.CreateDirectory also creates any missing parent folders and does nothing if
		/// the folder already exists, so both cases return true.
		/// </summary>
		public static bool CreateDirectory(string path)
		{
			bool result = true;
			try 
			{
				// Try to create the directory.
				DirectoryInfo directory = Directory.CreateDirectory(path);
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10069));
			}
			return result;
		}
		/// <summary>
		/// File.Delete does not throw when the file is absent but its folder exists, so that case
		/// returns true; a missing folder in the path throws and gives false.
		/// </summary>
		public static bool DeleteFile(string filePath, bool recursive)
		{
			bool result = true;
			try 
			{
				File.Delete(filePath);
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10082));
			}
			return result;
		}
		/// <summary>
		/// A directory that does not exist also makes Directory.Delete throw, giving false.
		/// </summary>
		public static bool DeleteDirectory(string directoryPath, bool recursive)
		{
			bool result = true;
			try 
			{
				// Directory.Delete throws on a folder that is not empty unless recursive is true,
				// so the method returns false in that case.
				Directory.Delete(directoryPath, recursive);
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10097));
			}
			return result;
		}
		/// <summary>
		/// File.Exists itself returns false rather than throwing for null, malformed or
		/// inaccessible paths, and also for a path that names a directory.
		/// </summary>
		public static bool FileExists(string filePath)
		{
			bool result = true;
			try 
			{
				result = File.Exists(filePath);
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x100B0));
			}
			return result;
		}
		/// <summary>
		/// Directory.Exists likewise returns false for bad paths and for a path that names a file.
		/// </summary>
		public static bool DirectoryExists(string directoryPath)
		{
			bool result = true;
			try 
			{
				result = Directory.Exists(directoryPath);
			}
			catch(Exception ex)
			{
				result = false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x100C5));
			}
			return result;
		}
		/// <summary>
		/// Resolves a relative path against the process's current directory: "data\a.txt" with
		/// current directory C:\App gives C:\App\data\a.txt. An empty or invalid path throws inside
		/// Path.GetFullPath and yields "" after logging.
		/// </summary>
		public static string GetFullPath(string path)
		{
			string result = "";
			try 
			{
				result = Path.GetFullPath(path);
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x100DE));
			}
			return result;
		}
		/// <summary>
		/// Returns the argument as given, with no resolution applied.
		/// </summary>
		public static string GetPath(string path)
		{
			string result = "";
			result = path;
			try 
			{
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10105));
			}
			return result;
		}
		/// <summary>
		/// Makes the same call as GetFullPath, so both return the same result for the same input.
		/// </summary>
		public static string GetAbsolutePath(string path)
		{
			string result = "";
			try 
			{
				result = Path.GetFullPath(path);
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10126));
			}
			return result;
		}
		/// <summary>
		/// Returns the part after the last directory separator: C:\a\b.txt gives b.txt, and a path
		/// ending in a separator gives an empty string.
		/// </summary>
		public static string GetFileName(string path)
		{
			string result = "";
			try 
			{
				result = Path.GetFileName(path);
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x1014B));
			}
			return result;
		}
		public static string GetBackupPath(string path)
		{
			string result = "";
			try
			{
			}
			catch(Exception ex)
			{
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10162));
			}
			return result;
		}
		public static bool GetFileList(string folderPath, out List<string> files)
		{
			files=new List<string>();
			bool result=true;
			try
			{
			}
			catch(Exception ex)
			{
				result=false;
				RevisedReturn.Class_Util.CreateLog(ref ex,c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xFFDF),c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x10024));
			}

			return result;
		}
		public static string GetEmptyPath()
		{
			return "";
		}
		/// <summary> 
		/// Returns the major version number of the operating system. 
		/// </summary> 
		public static int GetOSMajorVersion()
		{
			PlatformID platform=Environment.OSVersion.Platform;
			return Environment.OSVersion.Version.Major;
		}
	}
}
