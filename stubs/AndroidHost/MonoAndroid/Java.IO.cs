// Stand-in for Mono.Android's Java.IO: plain types the code names; a File is a path on the machine's file system, and
// the I/O exceptions Android throws (a missing asset is a FileNotFoundException).
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string pathname) { AbsolutePath = Path.GetFullPath (pathname); }
		public File (File parent, string child) : this (Path.Combine (parent.AbsolutePath, child)) { }
		public File (string parent, string child) : this (Path.Combine (parent, child)) { }
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string AbsolutePath { get; }

		public virtual bool Exists () => System.IO.File.Exists (AbsolutePath) || Directory.Exists (AbsolutePath);

		public virtual bool Delete ()
		{
			if (System.IO.File.Exists (AbsolutePath))
				System.IO.File.Delete (AbsolutePath);
			else if (Directory.Exists (AbsolutePath) && !Directory.EnumerateFileSystemEntries (AbsolutePath).Any ())
				Directory.Delete (AbsolutePath);
			else
				return false;
			return true;
		}

		public virtual long LastModified () => Exists () ? new DateTimeOffset (System.IO.File.GetLastWriteTimeUtc (AbsolutePath)).ToUnixTimeMilliseconds () : 0;

		public virtual File [] ListFiles () => Directory.Exists (AbsolutePath) ? Directory.GetFileSystemEntries (AbsolutePath).Select (p => new File (p)).ToArray () : null;

		public virtual bool Mkdir ()
		{
			if (Exists () || !Directory.Exists (Path.GetDirectoryName (AbsolutePath)))
				return false;
			Directory.CreateDirectory (AbsolutePath);
			return true;
		}

		public virtual bool RenameTo (File dest)
		{
			// Only an existing file is moved here, and any file at dest is overwritten; a
			// directory gives false, whereas Java's renameTo can rename a directory too.
			if (!System.IO.File.Exists (AbsolutePath))
				return false;
			System.IO.File.Move (AbsolutePath, dest.AbsolutePath, true);
			return true;
		}

		public override string ToString () => AbsolutePath;
	}

	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public class FileDescriptor : Java.Lang.Object
	{
		public FileDescriptor () { }
		protected FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public class PrintWriter : Java.Lang.Object
	{
		public PrintWriter () { }
		protected PrintWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
	}
}
