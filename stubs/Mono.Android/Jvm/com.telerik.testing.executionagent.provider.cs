// Stand-in: the bound library's execution-agent cache files (package com.telerik.testing.executionagent.provider), kept through a ContentResolver.
using System.IO;
using System.Text;
using android.content;
using android.net;

namespace com.telerik.testing.executionagent.provider {

	public sealed class CacheFileContract : java.lang.Object {
		public const string CONTENT_AUTHORITY = "com.telerik.testing.executionagent.provider";
		public const string CONTENT_TYPE_ITEM = "vnd.android.cursor.item/vnd.com.telerik.testing.executionagent.provider.cache";
		public const string PATH_DEFAULT = "cache/0";
		public const string PATH_IMAGE = "cache/image";
		public const string PATH_RECORDING = "cache/recording";
		public const string PATH_RESULT = "cache/result";

		static readonly Uri BASE_CONTENT_URI = Uri.parse ("content://" + CONTENT_AUTHORITY);
		public static readonly Uri CONTENT_URI_DEFAULT = Uri.withAppendedPath (BASE_CONTENT_URI, PATH_DEFAULT);
		public static readonly Uri CONTENT_URI_IMAGE = Uri.withAppendedPath (BASE_CONTENT_URI, PATH_IMAGE);
		public static readonly Uri CONTENT_URI_RECORDING = Uri.withAppendedPath (BASE_CONTENT_URI, PATH_RECORDING);
		public static readonly Uri CONTENT_URI_RESULT = Uri.withAppendedPath (BASE_CONTENT_URI, PATH_RESULT);

		public CacheFileContract () {}
	}

	public sealed class CacheFileHelper : java.lang.Object {

		static Uri UriFor (CacheId id)
		{
			if (id == CacheId.IMAGE) return CacheFileContract.CONTENT_URI_IMAGE;
			if (id == CacheId.RECORDING) return CacheFileContract.CONTENT_URI_RECORDING;
			if (id == CacheId.RESULT) return CacheFileContract.CONTENT_URI_RESULT;
			return CacheFileContract.CONTENT_URI_DEFAULT;
		}

		/// <summary>The entry's text, or null when nothing was written under its URI.</summary>
		public static string read (ContentResolver resolver, CacheId id)
		{
			try {
				using (var reader = new StreamReader (resolver.openInputStream (UriFor (id)), Encoding.UTF8))
					return reader.ReadToEnd ();
			} catch (java.io.FileNotFoundException) {
				return null;
			}
		}

		public static void write (ContentResolver resolver, string text, CacheId id)
		{
			using (var stream = resolver.openOutputStream (UriFor (id))) {
				var bytes = Encoding.UTF8.GetBytes (text ?? "");
				stream.Write (bytes, 0, bytes.Length);
			}
		}

		public sealed class CacheId : java.lang.Enum {
			public static readonly CacheId DEFAULT = new CacheId ("DEFAULT", 0);
			public static readonly CacheId RESULT = new CacheId ("RESULT", 1);
			public static readonly CacheId IMAGE = new CacheId ("IMAGE", 2);
			public static readonly CacheId RECORDING = new CacheId ("RECORDING", 3);

			CacheId (string name, int ordinal) : base (name, ordinal) {}

			public static CacheId [] values () => constants<CacheId> ();
			public static CacheId valueOf (string name) => constant<CacheId> (name);
			public static CacheId fromInt (int value) => value >= 0 && value < values ().Length ? values () [value] : null;
			public static int toInt (CacheId id) => id.ordinal ();
		}
	}
}
