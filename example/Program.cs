using System;
using Android.App;
using Com.Telerik.Testing.Executionagent.Provider;

// Plays the app (and, where a job needs it, the host) on the stand-in device, drives each job once
// through the binding and prints what came back.
static class Program {

	static void Main ()
	{
		CacheFiles ();
	}

	static void CacheFiles ()
	{
		var resolver = Application.Context.ContentResolver;
		CacheFileHelper.Write (resolver, "{\"command\":\"tap\",\"success\":true}", CacheFileHelper.CacheId.Result);
		CacheFileHelper.Write (resolver, "[{\"command\":\"settext\",\"text\":\"hello\"}]", CacheFileHelper.CacheId.Recording);
		Console.WriteLine ("cache result:    " + CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Result));
		Console.WriteLine ("cache recording: " + CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Recording));
		foreach (var uri in new [] { CacheFileContract.ContentUriDefault, CacheFileContract.ContentUriResult, CacheFileContract.ContentUriImage, CacheFileContract.ContentUriRecording })
			Console.WriteLine ("cache uri:       " + uri);
	}
}
