/*
 * File and stream utilities that tolerate transient locking: opening, deleting and moving retry
 * for a caller-given number of milliseconds, and stream copies can be throttled to a
 * kilobytes-per-second budget. Reads and writes go through OpenFileStream for retries and
 * CopyStream for throttling, and writes create the target directory first. Existence checks
 * swallow exceptions and report false.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ValmeRa
{
	public static class FileHelper
	{
		const int ERROR_SHARING_VIOLATION = 32;
		const int ERROR_LOCK_VIOLATION = 33;

		public static bool IsFileLocked(Exception exception)
		{
			// The low 16 bits of the HRESULT hold the Win32 code; a sharing or lock violation
			// means another handle holds the file.
			int errorCode = Marshal.GetHRForException(exception) & ((1 << 16) - 1);
			return
				errorCode == ERROR_SHARING_VIOLATION ||
				errorCode == ERROR_LOCK_VIOLATION;
		}

		/// <summary>
		/// Tries to open the file every 100 ms until it succeeds or timeout runs out. Any failure
		/// counts as busy, not only locking, and one attempt is made even with timeout 0.
		/// </summary>
		public static bool WaitForFile(string path, FileAccess access, FileShare share, int timeout)
		{
			do
			{
				try
				{
					using (var stream = new FileStream(path, FileMode.Open, access, share))
					{
						stream.Close();
						return true;
					}
				}
				catch
				{
					Thread.Sleep(100);
					timeout -= 100;
				}
			}
			while (timeout > 0);
			return false;
		}

		/// <summary>
		/// Files are reported before directories, top level only; enumeration errors propagate.
		/// </summary>
		public static void Enumerate(string path, string filePattern, string directoryPattern, Action<string> onFile, Action<string> onDirectory)
		{
			foreach (var s in Directory.EnumerateFiles(path, filePattern, SearchOption.TopDirectoryOnly))
			{
				onFile(s);
			}

			foreach (var s in Directory.EnumerateDirectories(path, directoryPattern, SearchOption.TopDirectoryOnly))
			{
				onDirectory(s);
			}
		}

		public static void CreateDirectory(string path)
		{
			if (!FileHelper.DirectoryExists(path))
			{
				Directory.CreateDirectory(path);
			}
		}

		/// <summary>
		/// Returns false instead of throwing on failure, unless ignoreError is false.
		/// </summary>
		public static bool DeleteDirectory(string path, bool recursive = false, bool ignoreError = true)
		{
			try
			{
				Directory.Delete(path, recursive);
				return true;
			}
			catch
			{
				if (!ignoreError)
				{
					throw;
				}
			}
			return false;
		}

		public static bool FileExists(string path)
		{
			bool result = false;
			try
			{
				result = File.Exists(path);
			}
			catch
			{
			}
			return result;
		}

		public static bool DirectoryExists(string path)
		{
			bool result = false;
			try
			{
				result = Directory.Exists(path);
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Copy stream
		/// </summary>
		/// <param name="src">Source stream</param>
		/// <param name="dest">Destination</param>
		/// <param name="kbPerSec">Speed in kilobytes per second (0 = full speed)</param>
		public static void CopyStream(Stream src, Stream dest, int kbPerSec = 0)
		{
			var buffer = new byte[1024 * 8];
			int n = 0;
			int sum = 0;
			var sw = new Stopwatch();
			sw.Start();

			do
			{
				//read
				n = src.Read(buffer, 0, buffer.Length);

				//write
				if (n > 0)
				{
					dest.Write(buffer, 0, n);

					//bandwidth limit
					sum += n;
					// After each kbPerSec kilobytes, sleeps out the rest of the current second;
					// for example, with kbPerSec 64 and 64 KB written in 300 ms it sleeps 700 ms,
					// while a slower second just restarts the timer.
					if (kbPerSec > 0 && (sum / 1024) >= kbPerSec)
					{
						int wait = 1000 - (int)sw.ElapsedMilliseconds;
						if (wait > 0)
						{
							Thread.Sleep(wait);
						}
						sw.Restart();
						sum = 0;
					}
				}
			}
			while (n > 0);
		}

		public static void CopyFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
		{
			// Each open retries for up to 250 ms; without overwrite, CreateNew makes an existing
			// destination an error.
			using (var fsSrc = OpenFileStream(src, FileMode.Open, FileAccess.Read, srcFileShare, 250))
			using (var fsDest = OpenFileStream(dest, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write, FileShare.None, 250))
			{
				CopyStream(fsSrc, fsDest, kbPerSec);
				fsDest.Close();
				fsSrc.Close();
			}
		}

		public static void DeleteFile(string path, int timeout = 0)
		{
			do
			{
				try
				{
					File.Delete(path);
					break;
				}
				catch (Exception e)
				{
					// Retries only sharing or lock violations while time remains; any other error,
					// or running out of time, rethrows.
					if (IsFileLocked(e) && timeout > 0)
					{
						// For example, timeout 120 waits 50, 50 and then 20 ms, and the next
						// failure rethrows.
						int delay = Math.Min(50, Math.Max(0, timeout));
						Thread.Sleep(delay);
						timeout -= delay;
					}
					else
					{
						throw;
					}
				}
			}
			while (true);
		}

		public static void MoveFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
		{
			// Same root, compared case-insensitively, uses File.Move, so kbPerSec only applies to
			// the copy-then-delete path taken across roots.
			if (Path.GetPathRoot(src).ToLower() == Path.GetPathRoot(dest).ToLower())
			{
				// File.Move fails when dest exists, so the destination is deleted first when
				// overwriting.
				if (overwrite && FileExists(dest))
				{
					DeleteFile(dest, 250);
				}
				File.Move(src, dest);
				return;
			}
			else
			{
				CopyFile(src, dest, overwrite, kbPerSec, srcFileShare);
				DeleteFile(src, 250);
				return;
			}
		}

		/// <summary>
		/// Only IOException, which includes sharing violations and missing files, is retried in
		/// steps of up to 50 ms; other exceptions throw at once.
		/// </summary>
		public static FileStream OpenFileStream(string path, FileMode mode, FileAccess access, FileShare share, int timeout = 0)
		{
			do
			{
				try
				{
					return new FileStream(path, mode, access, share);
				}
				catch (IOException)
				{
					if (timeout > 0)
					{
						int delay = Math.Min(50, Math.Max(0, timeout));
						Thread.Sleep(delay);
						timeout -= delay;
					}
					else
					{
						throw;
					}
				}
			}
			while (true);
		}

		public static void WriteStream(Stream stream, string path, FileMode fileMode = FileMode.Create, long offset = 0, int timeout = 0, int kbPerSec = 0)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (var fs = FileHelper.OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
			{
				if (offset > 0)
				{
					// A positive offset seeks there before copying, so bytes before it are not
					// written by this call.
					fs.Seek(offset, SeekOrigin.Begin);
				}
				CopyStream(stream, fs, kbPerSec);
				fs.Close();
			}
		}

		public static void WriteBytes(byte[] bytes, string path, FileMode fileMode = FileMode.Create, int offset = 0, int count = -1, int timeout = 0, int kbPerSec = 0)
		{
			if (count == -1)
			{
				// A count of -1 means everything from offset to the end of bytes.
				count = bytes.Length - offset;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (var fs = FileHelper.OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
			{
				fs.Write(bytes, offset, count);
				fs.Close();
			}
		}

		public static MemoryStream ReadStream(string path, int timeout = 0, int kbPerSec = 0)
		{
			var memory = new MemoryStream();
			using (var stream = FileHelper.OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
			{
				CopyStream(stream, memory, kbPerSec);
				stream.Close();
			}
			// Rewound so callers read from the start.
			memory.Seek(0, SeekOrigin.Begin);
			return memory;
		}

		/// <summary>
		/// timeout is unused here; copying starts at the input's current position.
		/// </summary>
		public static MemoryStream ReadStream(Stream input, int timeout = 0, int kbPerSec = 0)
		{
			var memory = new MemoryStream();
			CopyStream(input, memory, kbPerSec);
			memory.Seek(0, SeekOrigin.Begin);
			return memory;
		}

		public static byte[] ReadBytes(string path, int timeout = 0, int kbPerSec = 0)
		{
			var memory = new MemoryStream();
			using (var stream = FileHelper.OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
			{
				CopyStream(stream, memory, kbPerSec);
				stream.Close();
			}
			return memory.ToArray();
		}

		public static byte[] ReadBytes(Stream stream, int kbPerSec = 0)
		{
			// The capacity is preset from stream.Length, so the stream must report its length; the
			// copy still starts at the current position.
			var memory = new MemoryStream((int)stream.Length);
			CopyStream(stream, memory, kbPerSec);
			return memory.ToArray();
		}

		/// <summary>
		/// Each character invalid in a file name becomes an underscore; for example, "a/b?.txt"
		/// becomes "a_b_.txt".
		/// </summary>
		public static string ValidFileName(string name)
		{
			foreach (var ch in Path.GetInvalidFileNameChars())
			{
				name = name.Replace(ch, '_');
			}
			return name;
		}

	}
}
