// Stand-in: the bound library's package com.telerik.testing.api (view operations and its exceptions), as the in-process Java VM runs it.
using android.view;

namespace com.telerik.testing.api {

	public class ViewOps : java.lang.Object {
		/// <summary>The view's id name (its R.id name), or null when it has no named id.</summary>
		public static string getIdName (View view)
		{
			if (view.getId () == View.NO_ID)
				return null;
			try {
				return view.getResources ().getResourceEntryName (view.getId ());
			} catch (android.content.res.Resources.NotFoundException) {
				return null;
			}
		}
	}

	public class ControlNotFoundException : java.lang.Exception {
		public global::com.telerik.testing.api.query.Query query;

		public ControlNotFoundException (string message, global::com.telerik.testing.api.query.Query query) : base (message) { this.query = query; }
	}
}
