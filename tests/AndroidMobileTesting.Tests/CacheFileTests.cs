/*
 * Writes two entries through CacheFileHelper under different cache ids and checks that each reads
 * back on its own. It also checks the content URI for recordings and the Java enum's names, int
 * round trip and ValueOf failure.
 */
using Android.App;
using Com.Telerik.Testing.Executionagent.Provider;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class CacheFileTests {

		[Fact]
		public void WrittenEntriesReadBackEachUnderItsOwnUri ()
		{
			var resolver = Application.Context.ContentResolver;
			CacheFileHelper.Write (resolver, "{\"result\":\"passed\"}", CacheFileHelper.CacheId.Result);
			CacheFileHelper.Write (resolver, "[\"tap\"]", CacheFileHelper.CacheId.Recording);

			Assert.Equal ("{\"result\":\"passed\"}", CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Result));
			Assert.Equal ("[\"tap\"]", CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Recording));
			Assert.Equal ("content://com.telerik.testing.executionagent.provider/cache/recording", CacheFileContract.ContentUriRecording.ToString ());
			Assert.Equal (CacheFileHelper.CacheId.Recording, CacheFileHelper.CacheId.FromInt (CacheFileHelper.CacheId.ToInt (CacheFileHelper.CacheId.Recording)));
			Assert.Equal (new [] { "DEFAULT", "RESULT", "IMAGE", "RECORDING" }, System.Array.ConvertAll (CacheFileHelper.CacheId.Values (), v => v.Name ()));
		}

		[Fact]
		public void ValueOfAnUnknownNameThrowsTheJavaException ()
		{
			// ThrowsAny accepts any Java Throwable, and the next line then pins the exact type.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => CacheFileHelper.CacheId.ValueOf ("NOPE"));
			Assert.IsType<Java.Lang.IllegalArgumentException> (e);
			Assert.Contains ("NOPE", e.Message);
		}
	}
}
