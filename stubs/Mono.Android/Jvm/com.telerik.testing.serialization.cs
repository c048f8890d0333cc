// Stand-in: the bound library's package com.telerik.testing.serialization, as far as the query clauses implement it.
namespace com.telerik.testing.serialization {

	public interface JSONCoding {
	}
}
